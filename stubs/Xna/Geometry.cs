// Stand-in for the XNA Framework 4.0 (Windows only): Point, Rectangle, Color, Ray and the
// bounding volumes with real ray intersection tests.
using System;

namespace Microsoft.Xna.Framework
{
    public struct Point
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    /// <summary>Colour packed as four bytes (R in the lowest byte, then G, B, A).</summary>
    public struct Color
    {
        private uint packedValue;

        private Color(uint r, uint g, uint b, uint a)
        {
            packedValue = r | (g << 8) | (b << 16) | (a << 24);
        }

        public Color(int r, int g, int b)
            : this(ClampByte(r), ClampByte(g), ClampByte(b), 255)
        {
        }

        public byte R { get { return (byte)packedValue; } }
        public byte G { get { return (byte)(packedValue >> 8); } }
        public byte B { get { return (byte)(packedValue >> 16); } }
        public byte A { get { return (byte)(packedValue >> 24); } }

        public static Color White { get { return new Color(255, 255, 255); } }
        public static Color Red { get { return new Color(255, 0, 0); } }
        public static Color Green { get { return new Color(0, 128, 0); } }
        public static Color LightBlue { get { return new Color(173, 216, 230); } }
        public static Color Gray { get { return new Color(128, 128, 128); } }
        public static Color LightGreen { get { return new Color(144, 238, 144); } }
        public static Color Transparent { get { return new Color(0u, 0u, 0u, 0u); } }

        public Vector3 ToVector3()
        {
            return new Vector3(R / 255f, G / 255f, B / 255f);
        }

        private static uint ClampByte(int value)
        {
            return (uint)Math.Max(0, Math.Min(255, value));
        }
    }

    public struct Ray
    {
        public Vector3 Position;
        public Vector3 Direction;

        public Ray(Vector3 position, Vector3 direction)
        {
            Position = position;
            Direction = direction;
        }
    }

    public struct BoundingBox
    {
        public Vector3 Min;
        public Vector3 Max;

        public BoundingBox(Vector3 min, Vector3 max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Slab test. Returns the distance along the ray to the entry point (0 when the ray starts
        /// inside), or null when the box is missed or lies behind the ray. Corners given in the
        /// wrong order on an axis still work, because each axis' two distances are sorted.
        /// </summary>
        public float? Intersects(Ray ray)
        {
            float tNear = 0f;
            float tFar = float.MaxValue;
            if (!ClipAxis(ray.Position.X, ray.Direction.X, Min.X, Max.X, ref tNear, ref tFar)) return null;
            if (!ClipAxis(ray.Position.Y, ray.Direction.Y, Min.Y, Max.Y, ref tNear, ref tFar)) return null;
            if (!ClipAxis(ray.Position.Z, ray.Direction.Z, Min.Z, Max.Z, ref tNear, ref tFar)) return null;
            return tNear;
        }

        private static bool ClipAxis(float origin, float direction, float min, float max, ref float tNear, ref float tFar)
        {
            // A ray parallel to the slab must start within it.
            if (Math.Abs(direction) < 1e-6f)
                return origin >= min && origin <= max;

            float t1 = (min - origin) / direction;
            float t2 = (max - origin) / direction;
            if (t1 > t2)
            {
                float swap = t1;
                t1 = t2;
                t2 = swap;
            }
            tNear = Math.Max(tNear, t1);
            tFar = Math.Min(tFar, t2);
            return tNear <= tFar;
        }
    }

    public struct BoundingSphere
    {
        public Vector3 Center;
        public float Radius;

        public BoundingSphere(Vector3 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        /// <summary>
        /// Distance along the ray (whose direction is expected to be unit length) to the sphere's
        /// surface; 0 when the ray starts inside; null when the sphere is missed or behind.
        /// </summary>
        public float? Intersects(Ray ray)
        {
            Vector3 toCenter = Center - ray.Position;
            float distanceSquared = toCenter.LengthSquared();
            float radiusSquared = Radius * Radius;
            if (distanceSquared <= radiusSquared) return 0f;

            float along = Vector3.Dot(toCenter, ray.Direction);
            if (along < 0) return null;

            float missSquared = distanceSquared - along * along;
            if (missSquared > radiusSquared) return null;
            return along - (float)Math.Sqrt(radiusSquared - missSquared);
        }
    }
}
