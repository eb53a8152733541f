namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Button that a UI box places as one of its tabs.
    /// </summary>
    public class UITabButton : UIButtonInput
    {
    }
}
