using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'HUDSliderValueBarComponent'.
/// </summary>
[CustomEditor( typeof( HUDSliderValueBarComponent ) )]
public class HUDSliderValueBarComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as HUDSliderValueBarComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( HUDSliderValueBarComponent target )
    {
        // Refresh the serialized object before anything is drawn.
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'HUD Value Bar (Slider)' on " + target.name );

        BaseInit();

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        EditorGUILayout.Separator();

        EndSetup();
    }
}
