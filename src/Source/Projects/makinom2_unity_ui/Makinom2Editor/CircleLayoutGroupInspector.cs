using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'CircleLayoutGroup'.
/// </summary>
[CustomEditor( typeof( CircleLayoutGroup ) )]
public class CircleLayoutGroupInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as CircleLayoutGroup );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( CircleLayoutGroup target )
    {
        // Pull current values into the serialized object before any property is drawn.
        serializedObject.Update();
        // Must run before the fields are edited, or Undo has nothing to restore.
        Undo.RecordObject( target, "Change to 'Circle Layout Group' on " + target.name );

        BaseInit();

        EditorAutomation.Automate( target.settings, baseEditor );

        // GUI.changed is set by any control edited in this pass, so positions are only recomputed
        // after an edit, not on every repaint.
        if( GUI.changed )
        {
            target.UpdatePositions();
        }

        EndSetup();
    }
}
