using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIButtonInput'.
/// </summary>
[CustomEditor( typeof( UIButtonInput ), true )]
public class UIButtonInputInspector : BaseInputInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIButtonInput );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIButtonInput target )
    {
        serializedObject.Update();
        // Recorded before the settings below change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'UI Button Input' on " + target.name );

        BaseInit();

        // Drawn first so the placement button sits above the settings; it draws nothing outside an
        // active UI box.
        AddAsPlacedInput( target );

        EditorTool.Separator();

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );
        // Base control settings
        EditorAutomation.Automate( target.baseSettings, baseEditor );

        EndSetup();
    }
}
