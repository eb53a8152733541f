using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIBackgroundComponent'.
/// </summary>
[CustomEditor( typeof( UIBackgroundComponent ) )]
[CanEditMultipleObjects]
public class UIBackgroundComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIBackgroundComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIBackgroundComponent target )
    {
        // Refresh the serialized object before its properties are drawn.
        serializedObject.Update();
        // With several objects selected, target is the first of them.
        Undo.RecordObject( target, "Change to 'UI Background' on " + target.name );

        BaseInit();

        // nameof keeps the property path in step with the field name; FindProperty returns null
        // for a field that isn't serialized.
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.openStateChange ) ), "Open State Change", "Define the behaviour that'll be used when opening/adding this UI." );
        ShowSerializedPropertyChildren( serializedObject.FindProperty( nameof( target.closeStateChange ) ), "Close State Change", "Define the behaviour that'll be used when closing/removing this UI." );

        EndSetup();
    }
}
