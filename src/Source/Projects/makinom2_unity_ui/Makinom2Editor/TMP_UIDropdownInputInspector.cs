using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'TMP_UIDropdownInput'.
/// </summary>
[CustomEditor( typeof( TMP_UIDropdownInput ), true )]
public class TMP_UIDropdownInputInspector : BaseInputInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as TMP_UIDropdownInput );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( TMP_UIDropdownInput target )
    {
        serializedObject.Update();
        // Recorded before the settings below change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'TMP UI Dropdown Input' on " + target.name );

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
