using System;

namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Integer cell position or offset. Forward is +Z (North), Right is +X (East), Up is +Y.
    /// </summary>
    public struct Vector3i : IEquatable<Vector3i>
    {
        public int X;

        public int Y;

        public int Z;

        public static readonly Vector3i Zero = new Vector3i(0, 0, 0);

        public static readonly Vector3i One = new Vector3i(1, 1, 1);

        public static readonly Vector3i Up = new Vector3i(0, 1, 0);

        public static readonly Vector3i Down = new Vector3i(0, -1, 0);

        public static readonly Vector3i Right = new Vector3i(1, 0, 0);

        public static readonly Vector3i Left = new Vector3i(-1, 0, 0);

        public static readonly Vector3i Forward = new Vector3i(0, 0, 1);

        public static readonly Vector3i Back = new Vector3i(0, 0, -1);

        /// <summary>
        /// The four horizontal neighbours.
        /// </summary>
        public static readonly Vector3i[] Directions4 = { Forward, Right, Back, Left };

        /// <summary>
        /// The six face neighbours.
        /// </summary>
        public static readonly Vector3i[] Directions6 = { Forward, Right, Back, Left, Up, Down };

        /// <summary>
        /// Every offset of the 3x3x3 cube around a cell, the zero offset included.
        /// </summary>
        public static readonly Vector3i[] Directions27 = CreateDirections27();

        public Vector3i(int v) : this(v, v, v)
        {
        }

        public Vector3i(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        private static Vector3i[] CreateDirections27()
        {
            Vector3i[] directions = new Vector3i[27];
            int i = 0;
            for (int x = -1; x <= 1; x++)
            {
                for (int y = -1; y <= 1; y++)
                {
                    for (int z = -1; z <= 1; z++)
                    {
                        directions[i++] = new Vector3i(x, y, z);
                    }
                }
            }
            return directions;
        }

        public static int DistanceSquared(Vector3i p1, Vector3i p2)
        {
            int dx = p1.X - p2.X;
            int dy = p1.Y - p2.Y;
            int dz = p1.Z - p2.Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public int LengthSqr()
        {
            return X * X + Y * Y + Z * Z;
        }

        public static int SqrDistance(Vector3i p1, Vector3i p2)
        {
            return DistanceSquared(p1, p2);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3i p && Equals(p);
        }

        public bool Equals(Vector3i other)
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

        public static bool operator ==(Vector3i p1, Vector3i p2) => p1.Equals(p2);

        public static bool operator !=(Vector3i p1, Vector3i p2) => !p1.Equals(p2);

        public static Vector3i operator +(Vector3i p1, Vector3i p2) => new Vector3i(p1.X + p2.X, p1.Y + p2.Y, p1.Z + p2.Z);

        public static Vector3i operator -(Vector3i p1, Vector3i p2) => new Vector3i(p1.X - p2.X, p1.Y - p2.Y, p1.Z - p2.Z);

        public static Vector3i operator -(Vector3i p) => new Vector3i(-p.X, -p.Y, -p.Z);

        public static Vector3i operator *(Vector3i p, int s) => new Vector3i(p.X * s, p.Y * s, p.Z * s);

        public static Vector3i operator *(int s, Vector3i p) => new Vector3i(p.X * s, p.Y * s, p.Z * s);

        public static Vector3i operator /(Vector3i p, int d) => new Vector3i(p.X / d, p.Y / d, p.Z / d);
    }
}
