/*
 * Exposes an axis control's settings to the serialized inspector: SerializedSettings returns the
 * very instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of an axis control.
    /// </summary>
    public class HUDAxisControlContentComponent : SerializedHUDContentComponent
    {
        public HUDAxisControlContentComponentSettings settings = new HUDAxisControlContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDAxisControlContentComponentSettings
    {
    }
}
