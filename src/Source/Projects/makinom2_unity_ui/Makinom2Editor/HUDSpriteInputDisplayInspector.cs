using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'HUDSpriteInputDisplay'.
/// </summary>
[CustomEditor( typeof( HUDSpriteInputDisplay ) )]
public class HUDSpriteInputDisplayInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as HUDSpriteInputDisplay );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( HUDSpriteInputDisplay target )
    {
        serializedObject.Update();
        // Recorded before any field below changes the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'HUD Image Input Display' on " + target.name );

        BaseInit();

        // releaseAfter is a serialized field, drawn directly and above the automated settings.
        ShowSerializedProperty( nameof( HUDSpriteInputDisplay.releaseAfter ) );

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        EndSetup();
    }
}
