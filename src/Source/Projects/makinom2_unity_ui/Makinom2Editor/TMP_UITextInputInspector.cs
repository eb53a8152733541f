using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'TMP_UITextInput'.
/// </summary>
[CustomEditor( typeof( TMP_UITextInput ), true )]
public class TMP_UITextInputInspector : BaseInputInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as TMP_UITextInput );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( TMP_UITextInput target )
    {
        serializedObject.Update();
        // Recorded before the settings below change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'TMP UI Text Input' on " + target.name );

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
