using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Shows a HUD value with a slider.
    /// </summary>
    public class HUDSliderValueBarComponent : MonoBehaviour
    {
        public HUDSliderValueBarComponentSettings settings = new HUDSliderValueBarComponentSettings();
    }

    public class HUDSliderValueBarComponentSettings
    {
    }
}
