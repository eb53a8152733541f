/*
 * Records which input type a filter selects, in settings.filterSettings.settings, and a list of
 * other filters that is empty at creation. A new filter selects Button, the enum's first member
 * and default value.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Filters a UI box's inputs by the selected filter.
    /// </summary>
    public class UIInputFilterComponent : MonoBehaviour
    {
        public UIInputFilterComponentSettings settings = new UIInputFilterComponentSettings();
        public List<UIInputFilterComponent> disableOtherFilters = new List<UIInputFilterComponent>();
    }

    public class UIInputFilterComponentSettings
    {
        public UIInputFilterSelection filterSettings = new UIInputFilterSelection();
    }

    public class UIInputFilterSelection
    {
        public UIInputFilterType settings;
    }

    public enum UIInputFilterType
    {
        Button,
        Slider,
        Toggle,
        Dropdown,
        Text
    }
}
