/*
 * Inspector for the icon bar content component; unlike most sibling inspectors, it calls BaseInit
 * with true before drawing.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(HUDIconBarContentComponent))]
public class HUDIconBarContentComponentInspector : BaseInspector
{
	public override void OnInspectorGUI()
	{
		Setup (target as HUDIconBarContentComponent);
	}

	private void Setup(HUDIconBarContentComponent target)
	{
		serializedObject.Update ();
		Undo.RecordObject (target, "Change to 'HUD Icon Bar Content' on " + target.name);

		base.BaseInit (true);
		// The string must match the serialized field name exactly, or the field cannot be found.
		ShowSerializedProperty ("contentProvider");

		EditorAutomation.Automate (target.settings, baseEditor);

		if (GUI.changed)
			EditorUtility.SetDirty (target);

		serializedObject.ApplyModifiedProperties();
	}
}
