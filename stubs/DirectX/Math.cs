// Stand-in for Managed DirectX 1.1 (renderer, no drawing): vector, matrix and quaternion math.
// The math is real and follows the D3DX row-vector convention: a point is a row vector p, it is
// transformed as p * M, so in A * B the transform A is applied first. Translation sits in M41..M43.
using System;

namespace Microsoft.DirectX
{
    /// <summary>A 2D vector (used for screen-space line points).</summary>
    public struct Vector2
    {
        public float X;
        public float Y;
    }

    /// <summary>A 3D vector.</summary>
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        /// <summary>
        /// Transforms (X, Y, Z, 1) as a row vector by <paramref name="m"/> and divides the result
        /// by its w component; the vector is replaced by the result.
        /// </summary>
        public void TransformCoordinate(Matrix m)
        {
            float x = X * m.M11 + Y * m.M21 + Z * m.M31 + m.M41;
            float y = X * m.M12 + Y * m.M22 + Z * m.M32 + m.M42;
            float z = X * m.M13 + Y * m.M23 + Z * m.M33 + m.M43;
            float w = X * m.M14 + Y * m.M24 + Z * m.M34 + m.M44;
            float inv = 1.0f / w;
            X = x * inv;
            Y = y * inv;
            Z = z * inv;
        }

        // Helpers for the matrix builders below.
        internal static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        internal static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        internal static Vector3 Normalized(Vector3 v)
        {
            float len = (float)Math.Sqrt(Dot(v, v));
            if (len == 0.0f) return v;
            return new Vector3(v.X / len, v.Y / len, v.Z / len);
        }
    }

    /// <summary>A quaternion (X, Y, Z vector part, W scalar part).</summary>
    public struct Quaternion
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    }

    /// <summary>A 4x4 matrix in D3DX row-vector layout (row i, column j is Mij).</summary>
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get
            {
                Matrix m = new Matrix();
                m.M11 = 1.0f;
                m.M22 = 1.0f;
                m.M33 = 1.0f;
                m.M44 = 1.0f;
                return m;
            }
        }

        /// <summary>Translation by (x, y, z): the offset goes in M41, M42, M43.</summary>
        public static Matrix Translation(float x, float y, float z)
        {
            Matrix m = Identity;
            m.M41 = x;
            m.M42 = y;
            m.M43 = z;
            return m;
        }

        /// <summary>Rotation of <paramref name="angle"/> radians about the Z axis.</summary>
        public static Matrix RotationZ(float angle)
        {
            float c = (float)Math.Cos(angle);
            float s = (float)Math.Sin(angle);
            Matrix m = Identity;
            m.M11 = c;
            m.M12 = s;
            m.M21 = -s;
            m.M22 = c;
            return m;
        }

        /// <summary>
        /// Roll about Z, then pitch about X, then yaw about Y (all in radians), as one matrix.
        /// </summary>
        public static Matrix RotationYawPitchRoll(float yaw, float pitch, float roll)
        {
            float cr = (float)Math.Cos(roll), sr = (float)Math.Sin(roll);
            float cp = (float)Math.Cos(pitch), sp = (float)Math.Sin(pitch);
            float cy = (float)Math.Cos(yaw), sy = (float)Math.Sin(yaw);

            Matrix rz = Identity;
            rz.M11 = cr; rz.M12 = sr;
            rz.M21 = -sr; rz.M22 = cr;

            Matrix rx = Identity;
            rx.M22 = cp; rx.M23 = sp;
            rx.M32 = -sp; rx.M33 = cp;

            Matrix ry = Identity;
            ry.M11 = cy; ry.M13 = -sy;
            ry.M31 = sy; ry.M33 = cy;

            return rz * rx * ry;
        }

        /// <summary>Rotation matrix of a unit quaternion.</summary>
        public static Matrix RotationQuaternion(Quaternion q)
        {
            float xx = q.X * q.X, yy = q.Y * q.Y, zz = q.Z * q.Z;
            float xy = q.X * q.Y, xz = q.X * q.Z, yz = q.Y * q.Z;
            float wx = q.W * q.X, wy = q.W * q.Y, wz = q.W * q.Z;

            Matrix m = Identity;
            m.M11 = 1.0f - 2.0f * (yy + zz);
            m.M12 = 2.0f * (xy + wz);
            m.M13 = 2.0f * (xz - wy);

            m.M21 = 2.0f * (xy - wz);
            m.M22 = 1.0f - 2.0f * (xx + zz);
            m.M23 = 2.0f * (yz + wx);

            m.M31 = 2.0f * (xz + wy);
            m.M32 = 2.0f * (yz - wx);
            m.M33 = 1.0f - 2.0f * (xx + yy);
            return m;
        }

        /// <summary>
        /// Right-handed perspective projection: vertical field of view <paramref name="fieldOfViewY"/>
        /// (radians), aspect ratio width / height, near and far planes at distances zn and zf.
        /// </summary>
        public static Matrix PerspectiveFovRH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = 1.0f / (float)Math.Tan(fieldOfViewY / 2.0f);
            float xScale = yScale / aspectRatio;
            float depth = znearPlane - zfarPlane;

            Matrix m = new Matrix();
            m.M11 = xScale;
            m.M22 = yScale;
            m.M33 = zfarPlane / depth;
            m.M34 = -1.0f;
            m.M43 = znearPlane * zfarPlane / depth;
            return m;
        }

        /// <summary>Right-handed view matrix for a camera at eye looking at target.</summary>
        public static Matrix LookAtRH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 zAxis = Vector3.Normalized(cameraPosition - cameraTarget);
            Vector3 xAxis = Vector3.Normalized(Vector3.Cross(cameraUpVector, zAxis));
            Vector3 yAxis = Vector3.Cross(zAxis, xAxis);

            Matrix m = Identity;
            m.M11 = xAxis.X; m.M12 = yAxis.X; m.M13 = zAxis.X;
            m.M21 = xAxis.Y; m.M22 = yAxis.Y; m.M23 = zAxis.Y;
            m.M31 = xAxis.Z; m.M32 = yAxis.Z; m.M33 = zAxis.Z;
            m.M41 = -Vector3.Dot(xAxis, cameraPosition);
            m.M42 = -Vector3.Dot(yAxis, cameraPosition);
            m.M43 = -Vector3.Dot(zAxis, cameraPosition);
            return m;
        }

        /// <summary>Matrix product; with row vectors, left is applied before right.</summary>
        public static Matrix operator *(Matrix left, Matrix right)
        {
            float[] a = left.ToArray();
            float[] b = right.ToArray();
            float[] r = new float[16];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    float sum = 0.0f;
                    for (int k = 0; k < 4; k++)
                        sum += a[i * 4 + k] * b[k * 4 + j];
                    r[i * 4 + j] = sum;
                }
            }
            return FromArray(r);
        }

        /// <summary>
        /// Replaces this matrix by its inverse (Gauss-Jordan elimination with partial pivoting,
        /// in double precision). A singular matrix is left unchanged.
        /// </summary>
        public void Invert()
        {
            float[] src = ToArray();
            double[,] a = new double[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                    a[i, j] = src[i * 4 + j];
                a[i, 4 + i] = 1.0;
            }

            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                double best = Math.Abs(a[col, col]);
                for (int row = col + 1; row < 4; row++)
                {
                    double v = Math.Abs(a[row, col]);
                    if (v > best)
                    {
                        best = v;
                        pivot = row;
                    }
                }
                if (best == 0.0)
                    return; // singular: keep the matrix as it was

                if (pivot != col)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        double t = a[col, j];
                        a[col, j] = a[pivot, j];
                        a[pivot, j] = t;
                    }
                }

                double inv = 1.0 / a[col, col];
                for (int j = 0; j < 8; j++)
                    a[col, j] *= inv;

                for (int row = 0; row < 4; row++)
                {
                    if (row == col) continue;
                    double f = a[row, col];
                    if (f == 0.0) continue;
                    for (int j = 0; j < 8; j++)
                        a[row, j] -= f * a[col, j];
                }
            }

            float[] r = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    r[i * 4 + j] = (float)a[i, 4 + j];
            this = FromArray(r);
        }

        private float[] ToArray()
        {
            return new float[]
            {
                M11, M12, M13, M14,
                M21, M22, M23, M24,
                M31, M32, M33, M34,
                M41, M42, M43, M44
            };
        }

        private static Matrix FromArray(float[] v)
        {
            Matrix m;
            m.M11 = v[0]; m.M12 = v[1]; m.M13 = v[2]; m.M14 = v[3];
            m.M21 = v[4]; m.M22 = v[5]; m.M23 = v[6]; m.M24 = v[7];
            m.M31 = v[8]; m.M32 = v[9]; m.M33 = v[10]; m.M34 = v[11];
            m.M41 = v[12]; m.M42 = v[13]; m.M43 = v[14]; m.M44 = v[15];
            return m;
        }
    }
}
