using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Provides the selected data as HUD content.
    /// </summary>
    public class HUDSelectedDataContentProviderComponent : MonoBehaviour
    {
        public HUDSelectedDataContentProviderComponentSettings settings = new HUDSelectedDataContentProviderComponentSettings();
    }

    public class HUDSelectedDataContentProviderComponentSettings
    {
    }
}
