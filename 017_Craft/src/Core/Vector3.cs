using System;

namespace Core
{
    /// <summary>
    /// Forward is +Z, as the game's North (Z above zero), Right is +X (East), Up is +Y.
    /// </summary>
    public struct Vector3 : IEquatable<Vector3>
    {
        public float X;

        public float Y;

        public float Z;

        public static readonly Vector3 Zero = new Vector3(0f);

        public static readonly Vector3 One = new Vector3(1f);

        public static readonly Vector3 UnitX = new Vector3(1f, 0f, 0f);

        public static readonly Vector3 UnitY = new Vector3(0f, 1f, 0f);

        public static readonly Vector3 UnitZ = new Vector3(0f, 0f, 1f);

        public static readonly Vector3 Up = new Vector3(0f, 1f, 0f);

        public static readonly Vector3 Down = new Vector3(0f, -1f, 0f);

        public static readonly Vector3 Right = new Vector3(1f, 0f, 0f);

        public static readonly Vector3 Left = new Vector3(-1f, 0f, 0f);

        public static readonly Vector3 Forward = new Vector3(0f, 0f, 1f);

        public static readonly Vector3 Back = new Vector3(0f, 0f, -1f);

        public Vector3(float v)
        {
            X = v;
            Y = v;
            Z = v;
        }

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector2 XZ => new Vector2(X, Z);

        public float Length()
        {
            return MathF.Sqrt(X * X + Y * Y + Z * Z);
        }

        public float LengthSquared()
        {
            return X * X + Y * Y + Z * Z;
        }

        public static float Dot(Vector3 v1, Vector3 v2)
        {
            return v1.X * v2.X + v1.Y * v2.Y + v1.Z * v2.Z;
        }

        public static Vector3 Cross(Vector3 v1, Vector3 v2)
        {
            return new Vector3(v1.Y * v2.Z - v1.Z * v2.Y, v1.Z * v2.X - v1.X * v2.Z, v1.X * v2.Y - v1.Y * v2.X);
        }

        public static float Distance(Vector3 v1, Vector3 v2)
        {
            return (v1 - v2).Length();
        }

        public static float DistanceSquared(Vector3 v1, Vector3 v2)
        {
            return (v1 - v2).LengthSquared();
        }

        /// <summary>
        /// A zero vector gives UnitX.
        /// </summary>
        public static Vector3 Normalize(Vector3 v)
        {
            float length = v.Length();
            return length > 0f ? v / length : UnitX;
        }

        /// <summary>
        /// Like Normalize, but a zero vector stays zero.
        /// </summary>
        public static Vector3 NormalizeZ(Vector3 v)
        {
            float length = v.Length();
            return length > 0f ? v / length : Zero;
        }

        public static Vector3 Transform(Vector3 v, Matrix m)
        {
            return new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43);
        }

        public static Vector3 TransformNormal(Vector3 v, Matrix m)
        {
            return new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33);
        }

        /// <summary>
        /// The rotation (no roll) that turns Forward onto the given direction.
        /// </summary>
        public static Quaternion LookAt(Vector3 direction)
        {
            float yaw = MathF.Atan2(direction.X, direction.Z);
            float pitch = -MathF.Atan2(direction.Y, MathF.Sqrt(direction.X * direction.X + direction.Z * direction.Z));
            return Quaternion.CreateFromYawPitchRoll(yaw, pitch, 0f);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3 v && Equals(v);
        }

        public bool Equals(Vector3 other)
        {
            return X == other.X && Y == other.Y && Z == other.Z;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(X, Y, Z);
        }

        public override string ToString()
        {
            return $"{X},{Y},{Z}";
        }

        public static bool operator ==(Vector3 v1, Vector3 v2) => v1.Equals(v2);

        public static bool operator !=(Vector3 v1, Vector3 v2) => !v1.Equals(v2);

        public static Vector3 operator +(Vector3 v1, Vector3 v2) => new Vector3(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);

        public static Vector3 operator -(Vector3 v1, Vector3 v2) => new Vector3(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);

        public static Vector3 operator -(Vector3 v) => new Vector3(-v.X, -v.Y, -v.Z);

        public static Vector3 operator *(Vector3 v1, Vector3 v2) => new Vector3(v1.X * v2.X, v1.Y * v2.Y, v1.Z * v2.Z);

        public static Vector3 operator *(Vector3 v, float s) => new Vector3(v.X * s, v.Y * s, v.Z * s);

        public static Vector3 operator *(float s, Vector3 v) => new Vector3(v.X * s, v.Y * s, v.Z * s);

        public static Vector3 operator /(Vector3 v1, Vector3 v2) => new Vector3(v1.X / v2.X, v1.Y / v2.Y, v1.Z / v2.Z);

        public static Vector3 operator /(Vector3 v, float d) => new Vector3(v.X / d, v.Y / d, v.Z / d);
    }
}
