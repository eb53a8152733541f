using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIBoxInputFiltersComponent'.
/// </summary>
[CustomEditor( typeof( UIBoxInputFiltersComponent ) )]
public class UIBoxInputFiltersComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIBoxInputFiltersComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIBoxInputFiltersComponent target )
    {
        // Refresh the serialized object before the filter property is drawn.
        serializedObject.Update();
        // Recorded before the automated fields change the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'UI Box Input Filters' on " + target.name );

        // Unlike most inspectors here, BaseInit gets false.
        BaseInit( false );

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        EditorTool.Separator();

        EditorGUILayout.HelpBox( "Add filters so guarantee the order for controls.\nThe component will find all input filters on itself and it's child objects.", MessageType.Info );

        // Drawn after the help box that explains why this list exists.
        ShowSerializedProperty( nameof( UIBoxInputFiltersComponent.filter ) );

        EndSetup();
    }
}
