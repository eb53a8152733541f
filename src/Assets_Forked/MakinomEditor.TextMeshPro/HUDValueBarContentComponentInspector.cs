/*
 * Inspector for the value bar content component, casting the edited target and drawing it through
 * Setup on each GUI pass.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDValueBarContentComponent))]
public class HUDValueBarContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDValueBarContentComponent);
	}

	private void Setup(HUDValueBarContentComponent target)
	{
		serializedObject.Update ();
		// The undo label includes the object name, so the undo history shows which object changed.
		Undo.RecordObject (target, "Change to 'HUD Value Bar Content' on " + target.name);

		base.BaseInit (false);
		ShowSerializedProperty ("contentProvider");

		EditorAutomation.Automate (target.settings, baseEditor);

		if (GUI.changed)
			EditorUtility.SetDirty (target);

		serializedObject.ApplyModifiedProperties();
	}
}
