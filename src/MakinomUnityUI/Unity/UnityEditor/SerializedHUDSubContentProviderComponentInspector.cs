/*
 * Draws the inspector for SerializedHUDSubContentProviderComponent and its subclasses in a fixed
 * order: serialized update, undo record, contentProvider field, the automated SerializedSettings
 * fields, then EndSetup.
 */
using UnityEditor;
using UnityEngine;

using VeldaRia.Makinom.Adapters;
using VeldaRia.Makinom.Widgets;
using VeldaRia.Makinom.Parameters;
using VeldaRia.Makinom.Components;

namespace VeldaRia.Makinom.Editor
{
	[CustomEditor(typeof(SerializedHUDSubContentProviderComponent),true)]
	public class SerializedHUDSubContentProviderComponentInspector : BaseInspector
	{

		public override void OnInspectorGUI()
		{

			serializedObject.Update();

			Undo.RecordObject(target, "Change to " + target.GetType().Name + " on " + target.name);

			BaseInit(false);

			ShowSerializedProperty("contentProvider");

			// The cast relies on the CustomEditor attribute binding this inspector to that type
			// and its subclasses.
			EditorAutomation.Automate((target as SerializedHUDSubContentProviderComponent).SerializedSettings,baseEditor);

			EditorGUILayout.Separator();

			EndSetup();
		}

	}

}
