using System;

namespace WELDAZO.CraftLib
{
    /// <summary>
    /// A chunk's place: its origin cell on the horizontal plane (X, Y = world X, Z) and its dimension.
    /// </summary>
    public struct Chunk2i : IEquatable<Chunk2i>
    {
        public Vector2i Pos;

        public short Dimension;

        public Chunk2i(Vector2i pos, short dimension)
        {
            Pos = pos;
            Dimension = dimension;
        }

        public Chunk2i(int x, int z, short dimension) : this(new Vector2i(x, z), dimension)
        {
        }

        public bool Equals(Chunk2i other) => Pos == other.Pos && Dimension == other.Dimension;

        public override bool Equals(object obj) => obj is Chunk2i other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Pos, Dimension);
    }
}
