using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Shows an input's state with sprites.
    /// </summary>
    public class HUDSpriteInputDisplay : MonoBehaviour
    {
        public HUDSpriteInputDisplaySettings settings = new HUDSpriteInputDisplaySettings();
        public float releaseAfter;
    }

    public class HUDSpriteInputDisplaySettings
    {
    }
}
