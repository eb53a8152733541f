using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD sub content provider whose settings are drawn by the serialized inspector.
    /// </summary>
    public abstract class SerializedHUDSubContentProviderComponent : MonoBehaviour
    {
        public MonoBehaviour contentProvider;

        public abstract object SerializedSettings { get; }
    }
}
