/*
 * A TextMeshPro dropdown that a UI box can place as a UIInputComponent, with its own empty
 * settings.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Dropdown input using TextMeshPro.
    /// </summary>
    public class TMP_UIDropdownInput : UIInputComponent
    {
        public TMP_UIDropdownInputSettings settings = new TMP_UIDropdownInputSettings();
    }

    public class TMP_UIDropdownInputSettings
    {
    }
}
