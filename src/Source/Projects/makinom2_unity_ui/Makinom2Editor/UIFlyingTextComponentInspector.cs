using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIFlyingTextComponent'.
/// </summary>
[CustomEditor( typeof( UIFlyingTextComponent ) )]
public class UIFlyingTextComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIFlyingTextComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIFlyingTextComponent target )
    {
        // Refresh the serialized object before the state change properties are drawn.
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'UI Flying Text' on " + target.name );

        BaseInit();

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        // Change state settings.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.openStateChange ) ), "Open State Change", "Define the behaviour that'll be used when opening/showing this flying text." );
        // nameof keeps the property path in step with the field name; FindProperty returns null
        // for a field that isn't serialized.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.closeStateChange ) ), "Close State Change", "Define the behaviour that'll be used when closing/removing this flying text." );

        EndSetup();
    }
}
