using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// A flying text shown on the screen.
    /// </summary>
    public class UIFlyingTextComponent : MonoBehaviour
    {
        public UIFlyingTextComponentSettings settings = new UIFlyingTextComponentSettings();
        public UIStateChange openStateChange = new UIStateChange();
        public UIStateChange closeStateChange = new UIStateChange();
    }

    public class UIFlyingTextComponentSettings
    {
    }
}
