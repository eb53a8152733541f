// Stand-in for the framework's editor core: settings drawn by reflection, its tools and content, a small working replacement.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEngine;

namespace VeldaRia.Makinom.Editor
{
    public static class EditorAutomation
    {
        /// <summary>
        /// Draws every public field: a value, reference or list as a field, a nested settings object under its name.
        /// </summary>
        public static void Automate( object settings, BaseEditor baseEditor )
        {
            foreach( FieldInfo field in settings.GetType().GetFields() )
            {
                object value = field.GetValue( settings );
                if( value == null || value is IEnumerable || value is Object || field.FieldType.IsValueType )
                {
                    EditorGUILayout.PropertyField( new SerializedProperty( settings, field ) );
                }
                else
                {
                    EditorHost.Line( field.Name );
                    Automate( value, baseEditor );
                }
            }
        }
    }

    public static class EditorTool
    {
        public static bool Button( GUIContent content )
        {
            return EditorHost.Button( content.text );
        }

        public static bool MediumButton( string text, string tooltip )
        {
            return EditorHost.Button( text );
        }

        public static void Separator()
        {
            EditorGUILayout.Separator();
        }
    }

    public class EditorContent
    {
        public static readonly EditorContent Instance = new EditorContent();

        public Texture AddIcon = new Texture();
    }

    public interface IEditorFunctions
    {
        void IconTextCodeButton( IconContent content );
    }
}

namespace VeldaRia.Makinom
{
    public class IconContent
    {
        public IconImage image = new IconImage();
        public string textCode = "";
    }

    public class IconImage
    {
        public AssetSelection sprite = new AssetSelection();
    }

    public class AssetSelection
    {
        public AssetSource settings = new AssetSource();
    }

    public class AssetSource
    {
        public Object EditorAsset;
    }

    public static class MakinomAssetHelper
    {
        public static List<T> GetAllAssets<T>() where T : Object
        {
            return AssetDatabase.assets.Values.OfType<T>().ToList();
        }
    }
}
