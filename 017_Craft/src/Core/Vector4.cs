using System;

namespace Core
{
    public struct Vector4 : IEquatable<Vector4>
    {
        public float X;

        public float Y;

        public float Z;

        public float W;

        public static readonly Vector4 One = new Vector4(1f, 1f, 1f, 1f);

        public Vector4(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public override bool Equals(object obj)
        {
            return obj is Vector4 v && Equals(v);
        }

        public bool Equals(Vector4 other)
        {
            return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(X, Y, Z, W);
        }

        public static bool operator ==(Vector4 v1, Vector4 v2) => v1.Equals(v2);

        public static bool operator !=(Vector4 v1, Vector4 v2) => !v1.Equals(v2);
    }
}
