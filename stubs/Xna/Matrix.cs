// Stand-in for the XNA Framework 4.0 (Windows only): Matrix with XNA's row-vector convention
// (v' = v * M, translation in M41..M43) and right-handed camera helpers.
using System;

namespace Microsoft.Xna.Framework
{
    public struct Matrix : IEquatable<Matrix>
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public Matrix(float m11, float m12, float m13, float m14,
                      float m21, float m22, float m23, float m24,
                      float m31, float m32, float m33, float m34,
                      float m41, float m42, float m43, float m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14;
            M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34;
            M41 = m41; M42 = m42; M43 = m43; M44 = m44;
        }

        public static Matrix Identity
        {
            get { return new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1); }
        }

        public static Matrix CreateTranslation(Vector3 position)
        {
            Matrix m = Identity;
            m.M41 = position.X;
            m.M42 = position.Y;
            m.M43 = position.Z;
            return m;
        }

        public static Matrix CreateScale(float scale)
        {
            Matrix m = Identity;
            m.M11 = scale;
            m.M22 = scale;
            m.M33 = scale;
            return m;
        }

        public static Matrix CreateRotationX(float radians)
        {
            float c = (float)Math.Cos(radians), s = (float)Math.Sin(radians);
            Matrix m = Identity;
            m.M22 = c; m.M23 = s;
            m.M32 = -s; m.M33 = c;
            return m;
        }

        public static Matrix CreateRotationY(float radians)
        {
            float c = (float)Math.Cos(radians), s = (float)Math.Sin(radians);
            Matrix m = Identity;
            m.M11 = c; m.M13 = -s;
            m.M31 = s; m.M33 = c;
            return m;
        }

        /// <summary>Right-handed view matrix: the camera looks down its local -Z axis.</summary>
        public static Matrix CreateLookAt(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 z = Vector3.Normalize(cameraPosition - cameraTarget);
            Vector3 x = Vector3.Normalize(Vector3.Cross(cameraUpVector, z));
            Vector3 y = Vector3.Cross(z, x);
            return new Matrix(
                x.X, y.X, z.X, 0,
                x.Y, y.Y, z.Y, 0,
                x.Z, y.Z, z.Z, 0,
                -Vector3.Dot(x, cameraPosition), -Vector3.Dot(y, cameraPosition), -Vector3.Dot(z, cameraPosition), 1);
        }

        /// <summary>Right-handed perspective projection mapping view depth near..far to 0..1.</summary>
        public static Matrix CreatePerspectiveFieldOfView(float fieldOfView, float aspectRatio, float nearPlaneDistance, float farPlaneDistance)
        {
            if (fieldOfView <= 0 || fieldOfView >= Math.PI) throw new ArgumentOutOfRangeException("fieldOfView");
            if (nearPlaneDistance <= 0) throw new ArgumentOutOfRangeException("nearPlaneDistance");
            if (farPlaneDistance <= 0) throw new ArgumentOutOfRangeException("farPlaneDistance");
            if (nearPlaneDistance >= farPlaneDistance) throw new ArgumentOutOfRangeException("nearPlaneDistance");

            float yScale = 1f / (float)Math.Tan(fieldOfView * 0.5f);
            Matrix m = new Matrix();
            m.M11 = yScale / aspectRatio;
            m.M22 = yScale;
            m.M33 = farPlaneDistance / (nearPlaneDistance - farPlaneDistance);
            m.M34 = -1;
            m.M43 = nearPlaneDistance * farPlaneDistance / (nearPlaneDistance - farPlaneDistance);
            return m;
        }

        /// <summary>General 4x4 inverse by cofactors; a singular matrix gives infinities or NaN, as in XNA.</summary>
        public static Matrix Invert(Matrix m)
        {
            // 2x2 determinants of the lower two rows (columns i,j) and of the upper two rows.
            float l12 = m.M31 * m.M42 - m.M32 * m.M41, l13 = m.M31 * m.M43 - m.M33 * m.M41;
            float l14 = m.M31 * m.M44 - m.M34 * m.M41, l23 = m.M32 * m.M43 - m.M33 * m.M42;
            float l24 = m.M32 * m.M44 - m.M34 * m.M42, l34 = m.M33 * m.M44 - m.M34 * m.M43;
            float u12 = m.M11 * m.M22 - m.M12 * m.M21, u13 = m.M11 * m.M23 - m.M13 * m.M21;
            float u14 = m.M11 * m.M24 - m.M14 * m.M21, u23 = m.M12 * m.M23 - m.M13 * m.M22;
            float u24 = m.M12 * m.M24 - m.M14 * m.M22, u34 = m.M13 * m.M24 - m.M14 * m.M23;

            float det = u12 * l34 - u13 * l24 + u14 * l23 + u23 * l14 - u24 * l13 + u34 * l12;
            float inv = 1f / det;

            Matrix r;
            r.M11 = (m.M22 * l34 - m.M23 * l24 + m.M24 * l23) * inv;
            r.M12 = (-m.M12 * l34 + m.M13 * l24 - m.M14 * l23) * inv;
            r.M13 = (m.M42 * u34 - m.M43 * u24 + m.M44 * u23) * inv;
            r.M14 = (-m.M32 * u34 + m.M33 * u24 - m.M34 * u23) * inv;
            r.M21 = (-m.M21 * l34 + m.M23 * l14 - m.M24 * l13) * inv;
            r.M22 = (m.M11 * l34 - m.M13 * l14 + m.M14 * l13) * inv;
            r.M23 = (-m.M41 * u34 + m.M43 * u14 - m.M44 * u13) * inv;
            r.M24 = (m.M31 * u34 - m.M33 * u14 + m.M34 * u13) * inv;
            r.M31 = (m.M21 * l24 - m.M22 * l14 + m.M24 * l12) * inv;
            r.M32 = (-m.M11 * l24 + m.M12 * l14 - m.M14 * l12) * inv;
            r.M33 = (m.M41 * u24 - m.M42 * u14 + m.M44 * u12) * inv;
            r.M34 = (-m.M31 * u24 + m.M32 * u14 - m.M34 * u12) * inv;
            r.M41 = (-m.M21 * l23 + m.M22 * l13 - m.M23 * l12) * inv;
            r.M42 = (m.M11 * l23 - m.M12 * l13 + m.M13 * l12) * inv;
            r.M43 = (-m.M41 * u23 + m.M42 * u13 - m.M43 * u12) * inv;
            r.M44 = (m.M31 * u23 - m.M32 * u13 + m.M33 * u12) * inv;
            return r;
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix r;
            r.M11 = a.M11 * b.M11 + a.M12 * b.M21 + a.M13 * b.M31 + a.M14 * b.M41;
            r.M12 = a.M11 * b.M12 + a.M12 * b.M22 + a.M13 * b.M32 + a.M14 * b.M42;
            r.M13 = a.M11 * b.M13 + a.M12 * b.M23 + a.M13 * b.M33 + a.M14 * b.M43;
            r.M14 = a.M11 * b.M14 + a.M12 * b.M24 + a.M13 * b.M34 + a.M14 * b.M44;
            r.M21 = a.M21 * b.M11 + a.M22 * b.M21 + a.M23 * b.M31 + a.M24 * b.M41;
            r.M22 = a.M21 * b.M12 + a.M22 * b.M22 + a.M23 * b.M32 + a.M24 * b.M42;
            r.M23 = a.M21 * b.M13 + a.M22 * b.M23 + a.M23 * b.M33 + a.M24 * b.M43;
            r.M24 = a.M21 * b.M14 + a.M22 * b.M24 + a.M23 * b.M34 + a.M24 * b.M44;
            r.M31 = a.M31 * b.M11 + a.M32 * b.M21 + a.M33 * b.M31 + a.M34 * b.M41;
            r.M32 = a.M31 * b.M12 + a.M32 * b.M22 + a.M33 * b.M32 + a.M34 * b.M42;
            r.M33 = a.M31 * b.M13 + a.M32 * b.M23 + a.M33 * b.M33 + a.M34 * b.M43;
            r.M34 = a.M31 * b.M14 + a.M32 * b.M24 + a.M33 * b.M34 + a.M34 * b.M44;
            r.M41 = a.M41 * b.M11 + a.M42 * b.M21 + a.M43 * b.M31 + a.M44 * b.M41;
            r.M42 = a.M41 * b.M12 + a.M42 * b.M22 + a.M43 * b.M32 + a.M44 * b.M42;
            r.M43 = a.M41 * b.M13 + a.M42 * b.M23 + a.M43 * b.M33 + a.M44 * b.M43;
            r.M44 = a.M41 * b.M14 + a.M42 * b.M24 + a.M43 * b.M34 + a.M44 * b.M44;
            return r;
        }

        public static bool operator ==(Matrix a, Matrix b)
        {
            float[] left = a.Values(), right = b.Values();
            for (int i = 0; i < 16; i++)
            {
                if (left[i] != right[i]) return false;
            }
            return true;
        }

        public static bool operator !=(Matrix a, Matrix b) { return !(a == b); }

        public bool Equals(Matrix other) { return this == other; }
        public override bool Equals(object obj) { return obj is Matrix && this == (Matrix)obj; }

        public override int GetHashCode()
        {
            int hash = 0;
            foreach (float value in Values()) hash = hash * 31 + value.GetHashCode();
            return hash;
        }

        private float[] Values()
        {
            return new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };
        }
    }
}
