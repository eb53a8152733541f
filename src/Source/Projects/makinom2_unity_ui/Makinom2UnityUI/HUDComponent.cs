/*
 * Holds a HUD's settings and separate state-change objects for opening and closing, all three
 * created with the component and never null at start.
 */
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// A HUD shown on the screen.
    /// </summary>
    public class HUDComponent : MonoBehaviour
    {
        public HUDComponentSettings settings = new HUDComponentSettings();
        public UIStateChange openStateChange = new UIStateChange();
        public UIStateChange closeStateChange = new UIStateChange();
    }

    public class HUDComponentSettings
    {
    }
}
