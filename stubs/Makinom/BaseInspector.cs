// Stand-in for the framework's editor core: the base inspector and its base editor, a small working replacement.
using UnityEditor;
using UnityEngine;

namespace VeldaRia.Makinom.Editor
{
    public class BaseInspector : UnityEditor.Editor
    {
        public BaseEditor baseEditor;

        public void BaseInit( bool showScript = true )
        {
            baseEditor = new BaseEditor();
            if( showScript )
            {
                EditorHost.Line( "Script: " + target.GetType().Name );
            }
        }

        public void ShowSerializedProperty( string name )
        {
            EditorGUILayout.PropertyField( serializedObject.FindProperty( name ) );
        }

        public void ShowSerializedPropertyChildren( SerializedProperty property, string title, string tooltip )
        {
            EditorHost.Line( title );
            EditorAutomation.Automate( property.value, baseEditor );
        }

        public void EndSetup()
        {
            if( GUI.changed )
            {
                EditorUtility.SetDirty( target );
            }
            serializedObject.ApplyModifiedProperties();
        }
    }

    public class BaseEditor
    {
        /// <summary>
        /// The foldout's title; it stands open.
        /// </summary>
        public bool BeginFoldout( string title )
        {
            EditorHost.Line( title );
            return true;
        }

        public void EndFoldout()
        {
        }
    }
}
