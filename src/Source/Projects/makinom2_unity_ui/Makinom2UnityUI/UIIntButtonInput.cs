namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Int value input changed by buttons.
    /// </summary>
    public class UIIntButtonInput : UIInputComponent
    {
        public UIIntButtonInputSettings settings = new UIIntButtonInputSettings();
    }

    public class UIIntButtonInputSettings
    {
    }
}
