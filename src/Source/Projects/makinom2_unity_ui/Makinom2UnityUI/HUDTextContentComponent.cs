/*
 * Exposes a text's settings to the serialized inspector: SerializedSettings returns the very
 * instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of a text.
    /// </summary>
    public class HUDTextContentComponent : SerializedHUDContentComponent
    {
        public HUDTextContentComponentSettings settings = new HUDTextContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDTextContentComponentSettings
    {
    }
}
