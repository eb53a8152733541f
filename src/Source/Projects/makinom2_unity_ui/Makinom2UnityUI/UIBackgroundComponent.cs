using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// A background shown behind a UI.
    /// </summary>
    public class UIBackgroundComponent : MonoBehaviour
    {
        public UIStateChange openStateChange = new UIStateChange();
        public UIStateChange closeStateChange = new UIStateChange();
    }
}
