namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Int value input changed by a slider.
    /// </summary>
    public class UIIntSliderInput : UIInputComponent
    {
        public UIIntSliderInputSettings settings = new UIIntSliderInputSettings();
    }

    public class UIIntSliderInputSettings
    {
    }
}
