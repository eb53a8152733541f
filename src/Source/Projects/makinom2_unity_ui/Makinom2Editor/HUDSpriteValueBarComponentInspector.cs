using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'HUDSpriteValueBarComponent'.
/// </summary>
[CustomEditor( typeof( HUDSpriteValueBarComponent ) )]
public class HUDSpriteValueBarComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as HUDSpriteValueBarComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( HUDSpriteValueBarComponent target )
    {
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'HUD Value Bar (Sprite)' on " + target.name );

        BaseInit();

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        EditorGUILayout.Separator();

        // Only runs when a field was edited during this pass, not on every repaint.
        if( GUI.changed )
        {
            // Update layout.
            target.settings.changes.EditorCheck();
        }

        EndSetup();
    }
}
