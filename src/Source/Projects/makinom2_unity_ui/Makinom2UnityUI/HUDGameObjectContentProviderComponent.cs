using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Provides a game object as HUD content.
    /// </summary>
    public class HUDGameObjectContentProviderComponent : MonoBehaviour
    {
        public HUDGameObjectContentProviderComponentSettings settings = new HUDGameObjectContentProviderComponentSettings();
    }

    public class HUDGameObjectContentProviderComponentSettings
    {
    }
}
