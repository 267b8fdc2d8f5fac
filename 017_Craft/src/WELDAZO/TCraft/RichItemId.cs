/*
 * Identifies an item by its ItemId plus a one-byte decor id. It provides value equality, hashing
 * and a fixed 5-byte binary form that the blueprint readers use.
 */
using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft
{
    public class RichItemId : IEquatable<RichItemId>
    {
        public readonly ItemId ItemId;
        public readonly byte DecorId;

        private const string ItemIdTag = "ID";
        private const string DecorIdTag = "D";

        public RichItemId(ItemId itemId, byte decorId)
        {
            ItemId = itemId;
            DecorId = decorId;
        }

        public RichItemId(BlockData blockData)
            : this(blockData.ItemId, blockData.DecorId)
        {
        }

        /// <summary>
        /// The pattern match rejects null and any other type, and then both fields are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj is not RichItemId p)
            {
                return false;
            }

            // Return true if the fields match:
            return (ItemId == p.ItemId) && (DecorId == p.DecorId);
        }

        public bool Equals(RichItemId other)
        {
            return other != null && ItemId == other.ItemId && DecorId == other.DecorId;
        }

        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // ItemId is narrowed to short before mixing; with ItemId 3 and DecorId 2, the hash
                // is 3 × 397 = 1191, XOR 2 = 1189.
                int hash = (short)ItemId;
                hash = (hash * 397) ^ DecorId;

                return hash;
            }
        }

        /// <summary>
        /// EqualityComparer.Default handles nulls itself: two nulls are equal, a single null is
        /// unequal, and otherwise Equals(RichItemId) decides.
        /// </summary>
        public static bool operator ==(RichItemId id1, RichItemId id2)
        {
            return EqualityComparer<RichItemId>.Default.Equals(id1, id2);
        }

        public static bool operator !=(RichItemId id1, RichItemId id2)
        {
            return !(id1 == id2);
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}", ItemId, DecorId);
        }

        /// <summary>
        /// Returns the size of SERIALIZED <see cref="RichItemId"/> in bytes.
        /// Use <paramref name="destination"/> array with this size to <see cref="Serialize(byte[],int)"/>.
        /// </summary>
        public static int GetSerializedSize()
        {
            // An int for the item id plus one byte for the decor id, 5 bytes in total.
            return (sizeof(int) + 1);
        }

        /// <summary>
        /// Returns serialized bytes count.
        /// </summary>
        public int Serialize(byte[] destination, int offset)
        {
            var sOffset = offset;

            // ItemId is narrowed to short and widened back to int, so only its low 16 bits
            // survive, sign-extended. Deserialize narrows the same way, so the round trip is exact
            // for any ItemId that fits in a short.
            sOffset += ((int)(short)ItemId).ToByteArray(destination, sOffset);
            destination[sOffset++] = DecorId;

            return sOffset - offset;
        }

        public static int Deserialize(byte[] source, int offset, out RichItemId richItemId)
        {
            var dOffset = offset;

            dOffset += source.FromByteArray(dOffset, out int id);
            var decorId = source[dOffset++];

            richItemId = new RichItemId((ItemId)(short)id, decorId);
            return dOffset - offset;
        }
    }
}
