using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'HUDComponent'.
/// </summary>
[CustomEditor( typeof( HUDComponent ) )]
public class HUDComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as HUDComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( HUDComponent target )
    {
        // Refresh the serialized object before drawing its properties.
        serializedObject.Update();
        // Recorded before the automated fields can change the target, so those edits are undoable.
        Undo.RecordObject( target, "Change to 'HUD' on " + target.name );

        BaseInit();

        EditorAutomation.Automate( target.settings, baseEditor );

        // nameof keeps the property path in step with the field name; FindProperty returns null
        // for a field that isn't serialized.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.openStateChange ) ), "Open State Change", "Define the behaviour that'll be used when opening/showing this UI." );
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.closeStateChange ) ), "Close State Change", "Define the behaviour that'll be used when closing/removing this UI." );

        EndSetup();
    }
}
