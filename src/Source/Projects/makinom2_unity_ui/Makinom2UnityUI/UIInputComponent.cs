using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Base of the inputs that a UI box can place.
    /// </summary>
    public abstract class UIInputComponent : MonoBehaviour
    {
        public UIBaseControlSettings baseSettings = new UIBaseControlSettings();
    }

    public class UIBaseControlSettings
    {
    }
}
