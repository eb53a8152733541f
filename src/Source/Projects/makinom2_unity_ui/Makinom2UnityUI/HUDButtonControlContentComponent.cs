/*
 * Exposes a button control's settings to the serialized inspector: SerializedSettings returns the
 * very instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of a button control.
    /// </summary>
    public class HUDButtonControlContentComponent : SerializedHUDContentComponent
    {
        public HUDButtonControlContentComponentSettings settings = new HUDButtonControlContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDButtonControlContentComponentSettings
    {
    }
}
