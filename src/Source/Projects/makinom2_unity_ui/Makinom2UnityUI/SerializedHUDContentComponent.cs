using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// HUD content whose settings are drawn by the serialized inspector.
    /// </summary>
    public abstract class SerializedHUDContentComponent : MonoBehaviour
    {
        public MonoBehaviour contentProvider;

        public abstract object SerializedSettings { get; }
    }
}
