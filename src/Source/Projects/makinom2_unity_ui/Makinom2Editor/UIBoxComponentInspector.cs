using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIBoxComponent'.
/// </summary>
[CustomEditor( typeof( UIBoxComponent ) )]
public class UIBoxComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIBoxComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIBoxComponent target )
    {
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'UI Box' on " + target.name );

        BaseInit();

        // Settings come before the state changes, which are drawn from serialized properties.
        EditorAutomation.Automate( target.settings, baseEditor );

        // Change state settings.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.openStateChange ) ), "Open State Change", "Define the behaviour that'll be used when opening/showing this UI." );
        // nameof keeps the property path in step with the field name; FindProperty returns null
        // for a field that isn't serialized.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.closeStateChange ) ), "Close State Change", "Define the behaviour that'll be used when closing/removing this UI." );

        EndSetup();
    }
}
