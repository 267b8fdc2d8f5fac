using System;

namespace Core
{
    public struct BoundingBox : IEquatable<BoundingBox>
    {
        public Vector3 Min;

        public Vector3 Max;

        public BoundingBox(Vector3 min, Vector3 max)
        {
            Min = min;
            Max = max;
        }

        public Vector3 Center()
        {
            return (Min + Max) / 2f;
        }

        /// <summary>
        /// True when the boxes overlap with some volume; boxes that only touch do not.
        /// </summary>
        public bool Intersection(BoundingBox box)
        {
            return Max.X > box.Min.X && box.Max.X > Min.X && Max.Y > box.Min.Y && box.Max.Y > Min.Y && Max.Z > box.Min.Z && box.Max.Z > Min.Z;
        }

        public override bool Equals(object obj)
        {
            return obj is BoundingBox b && Equals(b);
        }

        public bool Equals(BoundingBox other)
        {
            return Min == other.Min && Max == other.Max;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Min, Max);
        }

        public static bool operator ==(BoundingBox b1, BoundingBox b2) => b1.Equals(b2);

        public static bool operator !=(BoundingBox b1, BoundingBox b2) => !b1.Equals(b2);
    }
}
