using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIBoxMultiInputFiltersComponent'.
/// </summary>
[CustomEditor( typeof( UIBoxMultiInputFiltersComponent ) )]
public class UIBoxMultiInputFiltersComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIBoxMultiInputFiltersComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIBoxMultiInputFiltersComponent target )
    {
        // Refresh the serialized object before the filter property is drawn.
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'UI Box Multi Input Filters' on " + target.name );

        // Unlike most inspectors here, BaseInit gets false.
        BaseInit( false );

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        EditorTool.Separator();

        EditorGUILayout.HelpBox( "The order in which the filters are added is used for filter controls.", MessageType.Info );

        // The order of this list is the order used for filter controls.
        ShowSerializedProperty( nameof( UIBoxMultiInputFiltersComponent.filter ) );

        EndSetup();
    }
}
