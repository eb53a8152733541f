/*
 * Draws a red draggable sphere handle in the Scene view for each point of a
 * UILineRendererComponent and writes moved handles back into Points. With RelativeSize, points are
 * stored as fractions of the rect size offset by the pivot; otherwise the rect size counts as 1.
 * Each point is converted to world space for the handle and back after a drag, with undo recorded
 * per moved point.
 */
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using UnityEditor;
using UnityEngine;

/// <summary>
/// Custom inspector for 'UILineRendererComponent'.
/// </summary>
[CustomEditor( typeof( UILineRendererComponent ) )]
public class UILineRendererComponentInspector : BaseInspector
{
    /// <summary>
    /// Show points.
    /// </summary>
    private void OnSceneGUI()
    {
        ShowPoints( target as UILineRendererComponent );
    }

    /// <summary>
    /// Show and update line points.
    /// </summary>
    protected virtual void ShowPoints( UILineRendererComponent line )
    {
        if( line != null )
        {
            // Saved so the red handle colour does not leak into other scene drawing.
            Color oldColor = Handles.color;

            Handles.color = Color.red;

            // Properties
            float rectWidth = !line.RelativeSize ? 1.0f : line.rectTransform.rect.width;
            float rectHeight = !line.RelativeSize ? 1.0f : line.rectTransform.rect.height;

            float widthOffset = -line.rectTransform.pivot.x * rectWidth;
            // Pivot offset shifts stored points so that 0 maps to the rect's lower-left edge.
            float heightOffset = -line.rectTransform.pivot.y * rectHeight;

            // Draw and move points.
            for( int i = 0; i < line.Points.Length; i++ )
            {
                // Per-point change check, so only the dragged point is written back.
                EditorGUI.BeginChangeCheck();

                // Get and fix world position of the points.
                Vector2 curPoint = line.Points[i];
                // Example: width 200, pivot x 0.5 gives offset -100, so stored x 0.25 becomes
                // 0.25*200-100 = -50 local.
                curPoint = new Vector2( curPoint.x * rectWidth + widthOffset, curPoint.y * rectHeight + heightOffset );

                // The handle size is max(2*thickness+1, 5): thickness 1 gives 5, thickness 4 gives
                // 9.
                curPoint = line.transform.TransformPoint( curPoint );

                // Move to new point.
                curPoint = Handles.FreeMoveHandle( curPoint, Quaternion.identity, Mathf.Max( line.LineThickness * 2.0f + 1.0f, 5.0f ), Vector3.zero, Handles.SphereHandleCap );

                if( EditorGUI.EndChangeCheck() )
                {
                    Undo.RecordObject( line, "Move 'UI Line Renderer' point " + i );

                    // Update moved point to Lines transform.
                    curPoint = line.transform.InverseTransformPoint( curPoint );
                    // Inverse of the forward mapping: local x -50 becomes (-50+100)/200 = 0.25.
                    line.Points[i] = new Vector2( ( curPoint.x - widthOffset ) / rectWidth, ( curPoint.y - heightOffset ) / rectHeight );

                    // Set dirty.
                    GUI.changed = true;
                    // Flags the line for rebuild so the moved point shows at once.
                    line.SetAllDirty();
                }
            }

            Handles.color = oldColor;
        }
    }
}
