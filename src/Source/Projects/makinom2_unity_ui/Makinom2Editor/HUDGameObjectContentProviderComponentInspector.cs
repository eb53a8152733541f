using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'HUDGameObjectContentProviderComponent'.
/// </summary>
[CustomEditor( typeof( HUDGameObjectContentProviderComponent ) )]
public class HUDGameObjectContentProviderComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as HUDGameObjectContentProviderComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( HUDGameObjectContentProviderComponent target )
    {
        // Refresh the serialized object before anything is drawn.
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'HUD Content Provider (Object)' on " + target.name );

        BaseInit();

        EditorAutomation.Automate( target.settings, baseEditor );

        EndSetup();
    }
}
