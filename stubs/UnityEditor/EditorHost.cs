// Stand-in for the Unity editor's loop and immediate-mode GUI: each control writes one line of the transcript,
// the user's input for the next pass is one dictionary by label, and scene handle drags are queued by order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEditor
{
    public static class EditorHost
    {
        /// <summary>
        /// What the user does in the next pass: a button's label (clicked) or a field's label (the text typed).
        /// </summary>
        public static readonly Dictionary<string, string> Input = new Dictionary<string, string>();

        /// <summary>
        /// Where the user drags a scene handle, by the handle's order in the pass.
        /// </summary>
        public static readonly Dictionary<int, Vector3> Drags = new Dictionary<int, Vector3>();

        private static int handleCount;

        /// <summary>
        /// Opens the target's inspector in the Inspector window and draws it once.
        /// </summary>
        public static Editor Inspect( UnityEngine.Object target )
        {
            Editor editor = Editor.CreateEditor( target );
            GUI.changed = false;
            editor.OnInspectorGUI();
            return editor;
        }

        /// <summary>
        /// Draws the target's inspector in the scene view once, as Unity calls OnSceneGUI.
        /// </summary>
        public static void SceneGUI( UnityEngine.Object target )
        {
            Editor editor = Editor.CreateEditor( target );
            GUI.changed = false;
            handleCount = 0;
            editor.GetType().GetMethod( "OnSceneGUI", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( editor, null );
        }

        /// <summary>
        /// The editor's next updates: runs the delayed calls until none is left.
        /// </summary>
        public static void RunDelayCalls()
        {
            while( EditorApplication.delayCall != null )
            {
                EditorApplication.CallbackFunction calls = EditorApplication.delayCall;
                EditorApplication.delayCall = null;
                calls();
            }
        }

        internal static IEnumerable<Type> Types()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where( assembly => !assembly.IsDynamic ).SelectMany( assembly => assembly.GetTypes() );
        }

        internal static void Line( string text )
        {
            Console.WriteLine( EditorGUI.disabledGroups.Contains( true ) ? text + " (disabled)" : text );
        }

        internal static string Take( string label )
        {
            if( EditorGUI.disabledGroups.Contains( true ) || !Input.Remove( label, out string value ) )
            {
                return null;
            }
            GUI.changed = true;
            return value;
        }

        internal static bool Button( string label )
        {
            Line( "[" + label + "]" );
            return Take( label ) != null;
        }

        internal static Vector3 Handle( Vector3 position )
        {
            int id = handleCount++;
            Line( "Handle " + id + ": " + position );
            if( Drags.Remove( id, out Vector3 dragged ) )
            {
                GUI.changed = true;
                return dragged;
            }
            return position;
        }

        internal static string Format( object value )
        {
            if( value == null )
            {
                return "None";
            }
            if( value is UnityEngine.Object unityObject )
            {
                return unityObject.name;
            }
            if( value is IEnumerable list && !( value is string ) )
            {
                return "[" + string.Join( ", ", list.Cast<object>().Select( Format ) ) + "]";
            }
            return Convert.ToString( value, CultureInfo.InvariantCulture );
        }
    }
}
