using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Fits its size to no more than the set limits.
    /// </summary>
    public class LimitContentSizeFitter : MonoBehaviour
    {
        public LimitContentSizeFitterSettings settings = new LimitContentSizeFitterSettings();

        /// <summary>
        /// Sizes its RectTransform at once to no more than the limits.
        /// </summary>
        public void SetDirty()
        {
            RectTransform rectTransform = (RectTransform)transform;
            rectTransform.sizeDelta = new Vector2( Mathf.Min( rectTransform.sizeDelta.x, settings.maxWidth ), Mathf.Min( rectTransform.sizeDelta.y, settings.maxHeight ) );
        }
    }

    public class LimitContentSizeFitterSettings
    {
        public float maxWidth = 100.0f;
        public float maxHeight = 100.0f;
    }
}
