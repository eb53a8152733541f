/*
 * Exposes an icon bar's settings to the serialized inspector: SerializedSettings returns the very
 * instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of an icon bar.
    /// </summary>
    public class HUDIconBarContentComponent : SerializedHUDContentComponent
    {
        public HUDIconBarContentComponentSettings settings = new HUDIconBarContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDIconBarContentComponentSettings
    {
    }
}
