using System.Collections.Generic;
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// The input filters of a UI box, in order.
    /// </summary>
    public class UIBoxInputFiltersComponent : MonoBehaviour
    {
        public UIBoxInputFiltersComponentSettings settings = new UIBoxInputFiltersComponentSettings();
        public List<UIInputFilterComponent> filter = new List<UIInputFilterComponent>();
    }

    public class UIBoxInputFiltersComponentSettings
    {
    }
}
