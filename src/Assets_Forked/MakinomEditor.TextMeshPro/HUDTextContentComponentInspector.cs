/*
 * Inspector for the text content component; like the icon bar inspector, it passes true to
 * BaseInit.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDTextContentComponent))]
public class HUDTextContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDTextContentComponent);
	}

	private void Setup(HUDTextContentComponent target)
	{
		serializedObject.Update ();
		Undo.RecordObject (target, "Change to 'HUD Text Content' on " + target.name);

		base.BaseInit (true);
		ShowSerializedProperty ("contentProvider");

		EditorAutomation.Automate (target.settings, baseEditor);

		if (GUI.changed)
			EditorUtility.SetDirty (target);

		// Must come last so that edits to contentProvider made during this pass reach the
		// component.
		serializedObject.ApplyModifiedProperties();
	}
}
