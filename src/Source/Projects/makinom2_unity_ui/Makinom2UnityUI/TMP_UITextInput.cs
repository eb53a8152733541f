namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Text input using TextMeshPro.
    /// </summary>
    public class TMP_UITextInput : UIInputComponent
    {
        public TMP_UITextInputSettings settings = new TMP_UITextInputSettings();
    }

    public class TMP_UITextInputSettings
    {
    }
}
