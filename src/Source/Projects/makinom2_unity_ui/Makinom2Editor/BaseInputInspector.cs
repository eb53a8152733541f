/*
 * Draws an editor button that adds the inspected input control to the nearest UIBoxComponent found
 * from the current selection, so the box lists it as placed. Tab buttons go to the box's tab
 * settings and every other input to its input settings. The button only appears when such a box
 * exists, its GameObject is active in the hierarchy, and the control is not already placed.
 * Derived input inspectors call AddAsPlacedInput from their Setup.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Base inspector for input controls.
/// </summary>
public class BaseInputInspector : BaseInspector
{
    /// <summary>
    /// Display editor UI to add the input as placedInput to the parent box.
    /// </summary>
    public virtual void AddAsPlacedInput( UIInputComponent input )
    {
        // The box is looked up from the editor's active selection, not from the input argument;
        // with nothing selected it stays null and no button is drawn.
        UIBoxComponent parentBox = Selection.activeGameObject != null ? Selection.activeGameObject.GetComponentInParent<UIBoxComponent>() : null;

        if( parentBox != null && parentBox.gameObject.activeInHierarchy )
        {
            // Tab buttons are routed to tabSettings rather than inputSettings.
            if( input is UITabButton )
            {
                UITabButton button = (UITabButton)input;

                // The button is hidden once the tab is placed, so the same tab is not offered for
                // adding twice.
                if( !parentBox.settings.tabSettings.IsPlaced( button ) )
                {
                    if( EditorTool.Button( new GUIContent( "Add as Placed Tab", EditorContent.Instance.AddIcon, "Add this tab button as a placed tab to it's parent UI box." ) ) )
                    {
                        if( parentBox != null && parentBox.gameObject.activeInHierarchy )
                        {
                            parentBox.settings.tabSettings.AddPlacedTab( button );
                        }
                    }
                }
            }
            else
            {
                // Same rule for other inputs: hidden once already placed.
                if( !parentBox.settings.inputSettings.IsPlaced( input ) )
                {
                    if( EditorTool.Button( new GUIContent( "Add as Placed Input", EditorContent.Instance.AddIcon, "Add this input as a placed input to it's parent UI box." ) ) )
                    {
                        if( parentBox != null && parentBox.gameObject.activeInHierarchy )
                        {
                            parentBox.settings.inputSettings.AddPlacedInput( input );
                        }
                    }
                }
            }
        }
    }
}
