using System;

using UnityEditor;
using UnityEngine;

namespace VeldaRia.Makinom.Editor
{
	/*
	 * hard detection of whether or not the Unity UI module is present, includes callback 
	 * to check whether it is installed, even potentially after a reimport of all modules
	 */
	public class MakinomUnityUIModulePostprocessor : AssetPostprocessor 
	{

		static int count=0;
		static string foundModule="";

		static void OnPostprocessAllAssets(string[] importedAssets, string[] deletedAssets,
		                                       string[] movedAssets, string[] movedFromAssetPaths)
		{
			// Each forced reimport below re-enters this callback. After two detections the next
			// call clears the state instead of scheduling again, so the reimports stop.
			if(count>=2)
			{
				count=0;
				foundModule="";
				return;
			}

			for(int i=0;i<importedAssets.Length;i++)
			{
				if(importedAssets[i].EndsWith("Makinom2.UnityUI.dll"))
				{
					count++;
					foundModule=importedAssets[i];
					// Deferred to the editor's next update rather than importing from inside this
					// callback.
					EditorApplication.delayCall += CheckUnityUIModuleImport;
					break;
				}
			}
		}

		static void CheckUnityUIModuleImport()
		{
			if(foundModule!="")
				AssetDatabase.ImportAsset(foundModule,ImportAssetOptions.ForceUpdate);
		}

	}
}
