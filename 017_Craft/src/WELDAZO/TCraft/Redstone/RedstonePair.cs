/*
 * Immutable key pairing a component position with a source position, comparing and hashing both
 * fields so it can key the power caches passed through GetPowerWithoutSource.
 */
using System;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    public struct RedstonePair : IEquatable<RedstonePair>
    {
        public readonly Vector3i WorldPos;
        public readonly Vector3i SourcePos;

        public RedstonePair(Vector3i worldPos, Vector3i sourcePos)
        {
            WorldPos = worldPos;
            SourcePos = sourcePos;
        }

        public bool Equals(RedstonePair other)
        {
            return WorldPos.Equals(other.WorldPos) && SourcePos.Equals(other.SourcePos);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            return obj is RedstonePair && Equals((RedstonePair) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The first hash is multiplied by 397 and XORed with the second; unchecked lets
                // the multiplication wrap instead of throwing on overflow.
                return (WorldPos.GetHashCode() * 397) ^ SourcePos.GetHashCode();
            }
        }
    }
}
