// Stand-in for UnityEditor's asset database, import postprocessors and delayed calls: assets live in memory by path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEditor
{
    public enum ImportAssetOptions
    {
        Default,
        ForceUpdate
    }

    public class AssetPostprocessor
    {
    }

    public static class EditorApplication
    {
        public delegate void CallbackFunction();

        public static CallbackFunction delayCall;
    }

    public static class AssetDatabase
    {
        internal static readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();

        public static void CreateAsset( UnityEngine.Object asset, string path )
        {
            // Kept only in memory by path; Unity writes an asset file.
            asset.name = Path.GetFileNameWithoutExtension( path );
            assets[path] = asset;
        }

        /// <summary>
        /// Imports the path and hands it to every postprocessor's OnPostprocessAllAssets.
        /// </summary>
        public static void ImportAsset( string path, ImportAssetOptions options = ImportAssetOptions.Default )
        {
            Console.WriteLine( "Import: " + path );
            string[] none = new string[0];
            foreach( Type type in EditorHost.Types().Where( type => type.IsSubclassOf( typeof( AssetPostprocessor ) ) ) )
            {
                // options is ignored here; Unity's ForceUpdate forces a reimport.
                type.GetMethod( "OnPostprocessAllAssets", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic )?.Invoke( null, new object[] { new[] { path }, none, none, none } );
            }
        }
    }
}
