using UnityEngine;
using UnityEngine.UI;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Shows a HUD value as a bar of sprites.
    /// </summary>
    public class HUDSpriteValueBarComponent : Graphic
    {
        public HUDSpriteValueBarComponentSettings settings = new HUDSpriteValueBarComponentSettings();

        public HUDSpriteValueBarComponent()
        {
            settings.changes = new HUDSpriteValueBarChanges( this );
        }
    }

    public class HUDSpriteValueBarComponentSettings
    {
        public float spacing;
        public HUDSpriteValueBarChanges changes;
    }

    public class HUDSpriteValueBarChanges
    {
        private readonly Graphic bar;

        public HUDSpriteValueBarChanges( Graphic bar )
        {
            this.bar = bar;
        }

        /// <summary>
        /// Lays the bar out again after an edit in the editor.
        /// </summary>
        public void EditorCheck()
        {
            bar.SetAllDirty();
        }
    }
}
