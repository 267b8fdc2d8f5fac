using System;

namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Integer position on the horizontal plane: X is the world X, Y the world Z, so Forward is
    /// +Y as Vector3i.Forward is +Z.
    /// </summary>
    public struct Vector2i : IEquatable<Vector2i>
    {
        public int X;

        public int Y;

        public static readonly Vector2i Right = new Vector2i(1, 0);

        public static readonly Vector2i Left = new Vector2i(-1, 0);

        public static readonly Vector2i Forward = new Vector2i(0, 1);

        public static readonly Vector2i Back = new Vector2i(0, -1);

        public Vector2i(int x, int y)
        {
            X = x;
            Y = y;
        }

        public static int SqrDistance(Vector2i p1, Vector2i p2)
        {
            int dx = p1.X - p2.X;
            int dy = p1.Y - p2.Y;
            return dx * dx + dy * dy;
        }

        public override bool Equals(object obj)
        {
            return obj is Vector2i p && Equals(p);
        }

        public bool Equals(Vector2i other)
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

        public static bool operator ==(Vector2i p1, Vector2i p2) => p1.Equals(p2);

        public static bool operator !=(Vector2i p1, Vector2i p2) => !p1.Equals(p2);

        public static Vector2i operator +(Vector2i p1, Vector2i p2) => new Vector2i(p1.X + p2.X, p1.Y + p2.Y);

        public static Vector2i operator -(Vector2i p1, Vector2i p2) => new Vector2i(p1.X - p2.X, p1.Y - p2.Y);

        public static Vector2i operator *(Vector2i p, int s) => new Vector2i(p.X * s, p.Y * s);

        public static Vector2i operator /(Vector2i p, int d) => new Vector2i(p.X / d, p.Y / d);
    }
}
