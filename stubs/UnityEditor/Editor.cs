// Stand-in for UnityEditor's Editor: CreateEditor picks the [CustomEditor] class for a target's type.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEditor
{
    [AttributeUsage( AttributeTargets.Class )]
    public class CustomEditor : Attribute
    {
        internal readonly Type inspectedType;
        internal readonly bool editorForChildClasses;

        public CustomEditor( Type inspectedType, bool editorForChildClasses = false )
        {
            this.inspectedType = inspectedType;
            this.editorForChildClasses = editorForChildClasses;
        }
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class CanEditMultipleObjects : Attribute
    {
    }

    public class Editor : ScriptableObject
    {
        public UnityEngine.Object target { get; set; }

        public SerializedObject serializedObject { get; private set; }

        /// <summary>
        /// Draws nothing here; Unity's base draws the default inspector.
        /// </summary>
        public virtual void OnInspectorGUI()
        {
        }

        /// <summary>
        /// An exact match first, then the nearest base class whose editor is marked for child classes.
        /// </summary>
        public static Editor CreateEditor( UnityEngine.Object targetObject )
        {
            Type[] editorTypes = EditorHost.Types().Where( type => type.IsDefined( typeof( CustomEditor ), false ) ).ToArray();
            for( Type type = targetObject.GetType(); type != null; type = type.BaseType )
            {
                foreach( Type editorType in editorTypes )
                {
                    CustomEditor attribute = editorType.GetCustomAttribute<CustomEditor>();
                    if( attribute.inspectedType == type && ( type == targetObject.GetType() || attribute.editorForChildClasses ) )
                    {
                        Editor editor = (Editor)Activator.CreateInstance( editorType );
                        editor.target = targetObject;
                        editor.serializedObject = new SerializedObject( targetObject );
                        return editor;
                    }
                }
            }
            // No match gives null here, where Unity returns a default inspector editor.
            return null;
        }
    }
}
