using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// Lays its children out on a circle.
    /// </summary>
    public class CircleLayoutGroup : MonoBehaviour
    {
        public CircleLayoutGroupSettings settings = new CircleLayoutGroupSettings();

        /// <summary>
        /// Places the children evenly on a circle of the set radius around the group.
        /// </summary>
        public void UpdatePositions()
        {
            int count = transform.childCount;
            for( int i = 0; i < count; i++ )
            {
                float angle = 2.0f * Mathf.PI * i / count;
                transform.GetChild( i ).localPosition = new Vector3( Mathf.Cos( angle ) * settings.radius, Mathf.Sin( angle ) * settings.radius, 0.0f );
            }
        }
    }

    public class CircleLayoutGroupSettings
    {
        public float radius = 100.0f;
    }
}
