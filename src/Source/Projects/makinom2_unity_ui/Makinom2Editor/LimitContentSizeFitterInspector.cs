using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'LimitContentSizeFitter'.
/// </summary>
[CustomEditor( typeof( LimitContentSizeFitter ) )]
public class LimitContentSizeFitterInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as LimitContentSizeFitter );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( LimitContentSizeFitter target )
    {
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'Limit Content Size Fitter' on " + target.name );

        BaseInit();

        EditorAutomation.Automate( target.settings, baseEditor );

        // Only after an edit in this pass, so the fitter isn't dirtied on every repaint.
        if( GUI.changed )
        {
            // Signal for update to editmode
            target.SetDirty();
        }

        EndSetup();
    }
}
