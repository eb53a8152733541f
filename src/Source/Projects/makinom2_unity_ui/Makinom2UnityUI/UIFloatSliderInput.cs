namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Float value input changed by a slider.
    /// </summary>
    public class UIFloatSliderInput : UIInputComponent
    {
        public UIFloatSliderInputSettings settings = new UIFloatSliderInputSettings();
    }

    public class UIFloatSliderInputSettings
    {
    }
}
