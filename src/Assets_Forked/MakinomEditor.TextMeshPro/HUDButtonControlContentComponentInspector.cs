/*
 * Inspector for the button control content component, redrawn on each GUI pass by handing the cast
 * target to Setup.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDButtonControlContentComponent))]
public class HUDButtonControlContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDButtonControlContentComponent);
	}

	private void Setup(HUDButtonControlContentComponent target)
	{
		// Pulls current component values into serializedObject so the contentProvider field shows
		// fresh data before editing.
		serializedObject.Update ();
		Undo.RecordObject (target, "Change to 'HUD Button Control Content' on " + target.name);

		base.BaseInit (false);
		ShowSerializedProperty ("contentProvider");

		EditorAutomation.Automate (target.settings, baseEditor);

		if (GUI.changed)
			EditorUtility.SetDirty (target);

		serializedObject.ApplyModifiedProperties();
	}
}
