using TMPro;
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Shows a UI box's page information in a TextMeshPro text.
    /// </summary>
    public class TMP_UIPageInfoComponent : MonoBehaviour
    {
        public TMP_UIPageInfoComponentSettings settings = new TMP_UIPageInfoComponentSettings();
        public bool disableIfEmpty;
        public MonoBehaviour pageProvider;
        public TMP_Text text;
    }

    public class TMP_UIPageInfoComponentSettings
    {
    }
}
