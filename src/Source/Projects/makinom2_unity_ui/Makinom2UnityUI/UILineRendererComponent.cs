using UnityEngine;
using UnityEngine.UI;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// A line through points, in the rect's own coordinates or relative to its size.
    /// </summary>
    public class UILineRendererComponent : Graphic
    {
        public Vector2[] Points { get; set; } = new Vector2[0];
        public bool RelativeSize { get; set; }
        public float LineThickness { get; set; } = 2.0f;
    }
}
