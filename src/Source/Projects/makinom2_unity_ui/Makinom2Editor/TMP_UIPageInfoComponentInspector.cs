using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'TMP_UIPageInfoComponent'.
/// </summary>
[CustomEditor( typeof( TMP_UIPageInfoComponent ) )]
public class TMP_UIPageInfoComponentInspector : BaseInspector
{
    /// <summary>
    /// Display custom UI.
    /// </summary>
    public override void OnInspectorGUI()
    {
        Setup( target as TMP_UIPageInfoComponent );
    }

    /// <summary>
    /// Called when the UI needs to be refreshed.
    /// </summary>
    /// <param name="target">Target component.</param>
    protected virtual void Setup( TMP_UIPageInfoComponent target )
    {
        serializedObject.Update();
        // Recorded before any field below changes the target, so edits can be undone.
        Undo.RecordObject( target, "Change to 'TMP UI Page Info' on " + target.name );

        BaseInit();

        // Settings
        if( baseEditor.BeginFoldout( "UI Page Info Settings" ) )
        {
            // These fields are only drawn while the foldout is open.
            ShowSerializedProperty( nameof( TMP_UIPageInfoComponent.disableIfEmpty ) );
            ShowSerializedProperty( nameof( TMP_UIPageInfoComponent.pageProvider ) );
            ShowSerializedProperty( nameof( TMP_UIPageInfoComponent.text ) );
            EditorAutomation.Automate( target.settings, baseEditor );

            EditorGUILayout.Separator();
        }
        // Called whether or not the foldout is open, so it always pairs with BeginFoldout.
        baseEditor.EndFoldout();

        EndSetup();
    }
}
