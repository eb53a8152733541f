/*
 * Exposes a portrait's settings to the serialized inspector: SerializedSettings returns the very
 * instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of a portrait.
    /// </summary>
    public class HUDPortraitContentComponent : SerializedHUDContentComponent
    {
        public HUDPortraitContentComponentSettings settings = new HUDPortraitContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDPortraitContentComponentSettings
    {
    }
}
