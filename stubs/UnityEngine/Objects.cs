// Stand-in for Unity's engine objects: game objects, components and assets, plain, called members only.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName = "";

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }
    }

    public class ScriptableObject : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool activeSelf = true;

        /// <summary>
        /// A UI game object: its transform is a RectTransform.
        /// </summary>
        public GameObject( string name )
        {
            this.name = name;
            // Every object here gets a RectTransform; Unity gives a plain Transform unless a
            // RectTransform is asked for.
            AddComponent<RectTransform>();
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && ( transform.parent == null || transform.parent.gameObject.activeInHierarchy ); }
        }

        public void SetActive( bool value )
        {
            // Only stores the flag here; Unity also calls OnEnable or OnDisable.
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add( component );
            return component;
        }

        public T GetComponentInParent<T>() where T : Component
        {
            // Inactive objects are searched too here; Unity's default skips them.
            for( Transform current = transform; current != null; current = current.parent )
            {
                foreach( Component component in current.gameObject.components )
                {
                    if( component is T found )
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3( 1, 1, 1 );

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove( this );
                // Local position is kept here, so the world position moves; Unity keeps the world
                // position.
                parentTransform = value;
                parentTransform?.children.Add( this );
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild( int index )
        {
            return children[index];
        }

        /// <summary>
        /// Local to world space through the parents: scale, then position (no rotation).
        /// </summary>
        public Vector3 TransformPoint( Vector3 position )
        {
            Vector3 point = new Vector3( localPosition.x + position.x * localScale.x, localPosition.y + position.y * localScale.y, localPosition.z + position.z * localScale.z );
            return parent == null ? point : parent.TransformPoint( point );
        }

        public Vector3 InverseTransformPoint( Vector3 position )
        {
            Vector3 point = parent == null ? position : parent.InverseTransformPoint( position );
            return new Vector3( ( point.x - localPosition.x ) / localScale.x, ( point.y - localPosition.y ) / localScale.y, ( point.z - localPosition.z ) / localScale.z );
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2( 0.5f, 0.5f );

        public Rect rect
        {
            // Size is always sizeDelta here; in Unity that holds only when the anchors meet.
            get { return new Rect( -pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y ); }
        }
    }
}
