using System.Collections.Generic;
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// The input filters of a UI box combined, in the order they are added.
    /// </summary>
    public class UIBoxMultiInputFiltersComponent : MonoBehaviour
    {
        public UIBoxMultiInputFiltersComponentSettings settings = new UIBoxMultiInputFiltersComponentSettings();
        public List<UIInputFilterComponent> filter = new List<UIInputFilterComponent>();
    }

    public class UIBoxMultiInputFiltersComponentSettings
    {
    }
}
