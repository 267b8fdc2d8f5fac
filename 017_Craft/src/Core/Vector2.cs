using System;

namespace Core
{
    public struct Vector2 : IEquatable<Vector2>
    {
        public float X;

        public float Y;

        public static readonly Vector2 Zero = new Vector2(0f);

        public static readonly Vector2 One = new Vector2(1f);

        public static readonly Vector2 UnitX = new Vector2(1f, 0f);

        public static readonly Vector2 UnitY = new Vector2(0f, 1f);

        public Vector2(float v)
        {
            X = v;
            Y = v;
        }

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float Length()
        {
            return MathF.Sqrt(X * X + Y * Y);
        }

        public float LengthSquared()
        {
            return X * X + Y * Y;
        }

        public static float Dot(Vector2 v1, Vector2 v2)
        {
            return v1.X * v2.X + v1.Y * v2.Y;
        }

        public static float Cross(Vector2 v1, Vector2 v2)
        {
            return v1.X * v2.Y - v1.Y * v2.X;
        }

        /// <summary>
        /// Signed angle in radians that turns v1 onto v2, positive counterclockwise.
        /// </summary>
        public static float Angle(Vector2 v1, Vector2 v2)
        {
            return MathF.Atan2(Cross(v1, v2), Dot(v1, v2));
        }

        public static float Distance(Vector2 v1, Vector2 v2)
        {
            return (v1 - v2).Length();
        }

        public static float DistanceSquared(Vector2 v1, Vector2 v2)
        {
            return (v1 - v2).LengthSquared();
        }

        public static Vector2 Normalize(Vector2 v)
        {
            float length = v.Length();
            return length > 0f ? v / length : UnitX;
        }

        public static Vector2 Lerp(Vector2 v1, Vector2 v2, float f)
        {
            return new Vector2(v1.X + (v2.X - v1.X) * f, v1.Y + (v2.Y - v1.Y) * f);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector2 v && Equals(v);
        }

        public bool Equals(Vector2 other)
        {
            return X == other.X && Y == other.Y;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(X, Y);
        }

        public override string ToString()
        {
            return $"{X},{Y}";
        }

        public static bool operator ==(Vector2 v1, Vector2 v2) => v1.Equals(v2);

        public static bool operator !=(Vector2 v1, Vector2 v2) => !v1.Equals(v2);

        public static Vector2 operator +(Vector2 v1, Vector2 v2) => new Vector2(v1.X + v2.X, v1.Y + v2.Y);

        public static Vector2 operator -(Vector2 v1, Vector2 v2) => new Vector2(v1.X - v2.X, v1.Y - v2.Y);

        public static Vector2 operator -(Vector2 v) => new Vector2(-v.X, -v.Y);

        public static Vector2 operator *(Vector2 v1, Vector2 v2) => new Vector2(v1.X * v2.X, v1.Y * v2.Y);

        public static Vector2 operator *(Vector2 v, float s) => new Vector2(v.X * s, v.Y * s);

        public static Vector2 operator *(float s, Vector2 v) => new Vector2(v.X * s, v.Y * s);

        public static Vector2 operator /(Vector2 v1, Vector2 v2) => new Vector2(v1.X / v2.X, v1.Y / v2.Y);

        public static Vector2 operator /(Vector2 v, float d) => new Vector2(v.X / d, v.Y / d);
    }
}
