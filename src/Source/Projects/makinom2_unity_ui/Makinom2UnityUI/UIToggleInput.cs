namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Toggle input of a UI box.
    /// </summary>
    public class UIToggleInput : UIInputComponent
    {
        public UIToggleInputSettings settings = new UIToggleInputSettings();
    }

    public class UIToggleInputSettings
    {
    }
}
