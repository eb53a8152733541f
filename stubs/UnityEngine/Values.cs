// Stand-in for Unity's value types, math and GUI state, plain, called members only.
using System;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Plain value structs and static helpers, with Mathf forwarding each call to System.MathF.
    /// </summary>
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2( float x, float y )
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3( Vector2 vector )
        {
            return new Vector3( vector.x, vector.y, 0 );
        }

        public static implicit operator Vector2( Vector3 vector )
        {
            return new Vector2( vector.x, vector.y );
        }

        public override string ToString()
        {
            return string.Format( CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y );
        }
    }

    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3( 0, 0, 0 );

        public float x;
        public float y;
        public float z;

        public Vector3( float x, float y, float z )
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format( CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z );
        }
    }

    public struct Quaternion
    {
        /// <summary>
        /// This stub's Quaternion has no components, so identity holds no rotation, unlike Unity's,
        /// which is (0, 0, 0, 1).
        /// </summary>
        public static readonly Quaternion identity = new Quaternion();
    }

    public struct Color
    {
        public static readonly Color red = new Color( 1, 0, 0, 1 );

        public float r;
        public float g;
        public float b;
        public float a;

        public Color( float r, float g, float b, float a )
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect( float x, float y, float width, float height )
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        public const float PI = MathF.PI;

        public static float Max( float a, float b )
        {
            return MathF.Max( a, b );
        }

        public static float Min( float a, float b )
        {
            return MathF.Min( a, b );
        }

        public static float Sin( float f )
        {
            return MathF.Sin( f );
        }

        public static float Cos( float f )
        {
            return MathF.Cos( f );
        }
    }

    public class GUIContent
    {
        public string text;
        public Texture image;
        public string tooltip;

        public GUIContent( string text, string tooltip )
        {
            this.text = text;
            this.tooltip = tooltip;
        }

        public GUIContent( string text, Texture image, string tooltip ) : this( text, tooltip )
        {
            this.image = image;
        }
    }

    public static class GUI
    {
        /// <summary>
        /// Nothing in this stub sets this flag, unlike Unity, whose GUI controls set it when input
        /// changes a value.
        /// </summary>
        public static bool changed;
    }
}
