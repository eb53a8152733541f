/*
 * Inspector for the joystick control content component, running the sync, undo, draw and save
 * steps in order on each GUI pass.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDJoystickControlContentComponent))]
public class HUDJoystickControlContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDJoystickControlContentComponent);
	}

	private void Setup(HUDJoystickControlContentComponent target)
	{
		serializedObject.Update ();
		Undo.RecordObject (target, "Change to 'HUD Joystick Control Content' on " + target.name);

		base.BaseInit (false);
		ShowSerializedProperty ("contentProvider");

		EditorAutomation.Automate (target.settings, baseEditor);

		// Marks the component dirty only when a control changed this pass, so Unity saves it.
		if (GUI.changed)
			EditorUtility.SetDirty (target);

		serializedObject.ApplyModifiedProperties();
	}
}
