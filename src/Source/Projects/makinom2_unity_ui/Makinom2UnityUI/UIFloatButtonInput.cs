namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Float value input changed by buttons.
    /// </summary>
    public class UIFloatButtonInput : UIInputComponent
    {
        public UIFloatButtonInputSettings settings = new UIFloatButtonInputSettings();
    }

    public class UIFloatButtonInputSettings
    {
    }
}
