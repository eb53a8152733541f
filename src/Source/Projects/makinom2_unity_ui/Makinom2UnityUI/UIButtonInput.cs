namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Button input of a UI box.
    /// </summary>
    public class UIButtonInput : UIInputComponent
    {
        public UIButtonInputSettings settings = new UIButtonInputSettings();
    }

    public class UIButtonInputSettings
    {
    }
}
