/*
 * Inspector for the portrait content component, drawn through the shared BaseInspector helpers.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDPortraitContentComponent))]
public class HUDPortraitContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDPortraitContentComponent);
	}

	private void Setup(HUDPortraitContentComponent target)
	{
		serializedObject.Update ();
		Undo.RecordObject (target, "Change to 'HUD Portrait Content' on " + target.name);

		base.BaseInit (false);
		ShowSerializedProperty ("contentProvider");

		// Settings are drawn after the provider field, so they follow it in the inspector.
		EditorAutomation.Automate (target.settings, baseEditor);

		if (GUI.changed)
			EditorUtility.SetDirty (target);

		// Writes serialized edits, such as the contentProvider field, back to the component.
		serializedObject.ApplyModifiedProperties();
	}
}
