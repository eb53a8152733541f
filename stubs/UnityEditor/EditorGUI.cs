// Stand-in for UnityEditor's GUI functions, Undo, Selection and handles: each control writes one transcript line.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace UnityEditor
{
    public enum MessageType
    {
        Info
    }

    public static class EditorGUI
    {
        internal static readonly Stack<bool> disabledGroups = new Stack<bool>();
        private static readonly Stack<bool> changeChecks = new Stack<bool>();

        public static void BeginDisabledGroup( bool disabled )
        {
            // Only recorded here; Unity also disables the controls in the group.
            disabledGroups.Push( disabled );
        }

        public static void EndDisabledGroup()
        {
            disabledGroups.Pop();
        }

        public static void BeginChangeCheck()
        {
            changeChecks.Push( GUI.changed );
            GUI.changed = false;
        }

        public static bool EndChangeCheck()
        {
            bool changed = GUI.changed;
            GUI.changed |= changeChecks.Pop();
            return changed;
        }
    }

    public static class EditorGUILayout
    {
        public static void Separator()
        {
            EditorHost.Line( "" );
        }

        public static void HelpBox( string message, MessageType type )
        {
            // The message type is ignored, and this stub's MessageType has only Info, while
            // Unity's also has None, Warning and Error.
            EditorHost.Line( message );
        }

        /// <summary>
        /// A field as 'name: value'; text typed into it is converted to the field's type.
        /// </summary>
        public static void PropertyField( SerializedProperty property )
        {
            string typed = EditorHost.Take( property.fieldInfo.Name );
            if( typed != null )
            {
                Type type = property.fieldInfo.FieldType;
                // Typed text is written straight into the field here, not held until
                // ApplyModifiedProperties as in Unity.
                property.value = type.IsEnum ? Enum.Parse( type, typed ) : Convert.ChangeType( typed, type, CultureInfo.InvariantCulture );
            }
            EditorHost.Line( property.fieldInfo.Name + ": " + EditorHost.Format( property.value ) );
        }
    }

    public static class Undo
    {
        public static void RecordObject( UnityEngine.Object objectToUndo, string name )
        {
            Console.WriteLine( "Undo: " + name );
        }
    }

    public static class EditorUtility
    {
        public static void SetDirty( UnityEngine.Object target )
        {
            Console.WriteLine( "SetDirty: " + target.name );
        }
    }

    public static class Selection
    {
        public static GameObject activeGameObject;
    }

    public static class Handles
    {
        public delegate void CapFunction( int controlID, Vector3 position, Quaternion rotation, float size );

        public static Color color;

        public static Vector3 FreeMoveHandle( Vector3 position, Quaternion rotation, float size, Vector3 snap, CapFunction capFunction )
        {
            return EditorHost.Handle( position );
        }

        public static void SphereHandleCap( int controlID, Vector3 position, Quaternion rotation, float size )
        {
        }
    }
}
