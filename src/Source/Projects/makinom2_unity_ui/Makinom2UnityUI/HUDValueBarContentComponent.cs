/*
 * Exposes a value bar's settings to the serialized inspector: SerializedSettings returns the very
 * instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of a value bar.
    /// </summary>
    public class HUDValueBarContentComponent : SerializedHUDContentComponent
    {
        public HUDValueBarContentComponentSettings settings = new HUDValueBarContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDValueBarContentComponentSettings
    {
    }
}
