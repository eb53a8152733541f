/*
 * Exposes a joystick control's settings to the serialized inspector: SerializedSettings returns
 * the very instance in the settings field, created with the component.
 */
namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content of a joystick control.
    /// </summary>
    public class HUDJoystickControlContentComponent : SerializedHUDContentComponent
    {
        public HUDJoystickControlContentComponentSettings settings = new HUDJoystickControlContentComponentSettings();

        public override object SerializedSettings
        {
            get { return settings; }
        }
    }

    public class HUDJoystickControlContentComponentSettings
    {
    }
}
