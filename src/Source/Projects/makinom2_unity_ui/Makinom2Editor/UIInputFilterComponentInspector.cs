/*
 * Inspector for UIInputFilterComponent: a button that renames the GameObject after the chosen
 * filter, then a help note and the list of other filters to disable, then the generated settings
 * UI. Undo is recorded on the component before anything is drawn.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UIInputFilterComponent'.
/// </summary>
[CustomEditor( typeof( UIInputFilterComponent ) )]
public class UIInputFilterComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as UIInputFilterComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( UIInputFilterComponent target )
    {
        // Refreshes the serialized copy so ShowSerializedProperty draws current values.
        serializedObject.Update();
        Undo.RecordObject( target, "Change to 'UI Input Filter' on " + target.name );

        BaseInit();

        // Utility
        if( EditorTool.Button( new GUIContent( "Use Filter as Name", "Change name of the game object based on the selected filter type." ) ) )
        {
            // The new name is the ToString result of the selected filter setting.
            target.gameObject.name = target.settings.filterSettings.settings.ToString();
        }

        EditorTool.Separator();

        // Explains that listing this filter itself in the disable list has no effect.
        EditorGUILayout.HelpBox( "Automatically disable selected filters if this filter is enabled.\nAdding this filter itself will be ignored and not disabled.", MessageType.Info );

        ShowSerializedProperty( nameof( UIInputFilterComponent.disableOtherFilters ) );

        EditorTool.Separator();

        // Settings
        EditorAutomation.Automate( target.settings, baseEditor );

        // Closes the frame opened by BaseInit.
        EndSetup();
    }
}
