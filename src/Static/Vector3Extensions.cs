using System.Globalization;
using Microsoft.Xna.Framework;

namespace MelreFen.Static
{
    public static class Vector3Extensions
    {
        /// <summary>
        /// "X, Y, Z" in the invariant culture, so it reads back and is valid C#.
        /// </summary>
        public static string ToXmlString(this Vector3 vector)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", vector.X, vector.Y, vector.Z);
        }

        /// <summary>
        /// "X, Z": the location on the map plane.
        /// </summary>
        public static string To2DXmlString(this Vector3 vector)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", vector.X, vector.Z);
        }
    }
}
