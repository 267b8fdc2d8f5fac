/*
 * Measures one serialized item record in a byte buffer by reading its fields in a fixed order and
 * returning how many bytes it spans, so a caller can step to the next record. Each helper takes a
 * buffer and offset, advances a local offset by what it reads or writes, and returns the
 * difference from the start offset. Strings and metadata blocks are length-prefixed and checked
 * against the remaining buffer before use. Enchantment lists are count-prefixed, and a negative
 * count stands for a null list.
 */
using System;
using System.Collections.Generic;
using WELDAZO.CraftLibCore.Helpers;
using XCraft.Craft.Items;

namespace XCraft.Craft.WorldConverter
{
    public static class ItemSerializerExtensions
    {
        /// <summary>
        /// Field order is the wire format: changing, adding or reordering a read shifts every later
        /// field and breaks older data unless it is gated by version, as the metadata block is.
        /// </summary>
        public static int DeserializeItem(byte[] buffer, int offset, byte version)
        {
            var startOffset = offset;

            // Read all item values. Logic must support Property/Field Changes
            offset += ByteConverter.FromByteArray(buffer, offset, out short itemType);
            offset += ByteConverter.FromByteArray(buffer, offset, out byte uses);
            offset += ByteConverter.FromByteArray(buffer, offset, out int uniqueId);
            offset += ByteConverter.FromByteArray(buffer, offset, out int id);
            offset += ByteConverter.FromByteArray(buffer, offset, out float durabilityMultiplier);
            offset += ByteConverter.FromByteArray(buffer, offset, out bool legacyFlag);
            offset += ByteConverter.FromByteArray(buffer, offset, out int techLvl);
            offset += ByteConverter.FromByteArray(buffer, offset, out int addAdd);
            offset += ByteConverter.FromByteArray(buffer, offset, out int megaTechId);
            offset += DeserializeString(buffer, offset, out string mark);
            offset += DeserializeEnchantments(buffer, offset, out List<EnchantElement> enchants);

            // Records written before version 2 end after the enchantments, so the metadata block
            // is read only for version 2 and later.
            if (version >= 2)
            {
                offset += DeserializeMetaData(buffer, offset);
            }

            return offset - startOffset;
        }

        /// <summary>
        /// Returns the bytes consumed, which is the int length prefix plus the string bytes.
        /// </summary>
        public static int DeserializeString(byte[] buffer, int offset, out string value)
        {
            var startOffset = offset;

            offset += ByteConverter.FromByteArray(buffer, offset, out int length);

            // A zero length maps to null, so an empty string and null read back the same way.
            if (length == 0)
            {
                value = null;
            }
            else
            {
                // A negative or oversized length throws here before any string bytes are read.
                EnsureAvailable(buffer, offset, length);
                offset += ByteConverter.FromByteArray(buffer, offset, length, out value);
            }

            return offset - startOffset;
        }

        private static int SerializeEnchantments(byte[] buffer, int offset, List<EnchantElement> enchants)
        {
            var startOffset = offset;

            // Null is written as count -1 so a reader can tell it apart from an empty list, which
            // is written as count 0.
            if (enchants == null)
            {
                offset += ByteConverter.ToByteArray(-1, buffer, offset);
                return offset - startOffset;
            }

            offset += ByteConverter.ToByteArray(enchants.Count, buffer, offset);

            for (int i = 0; i < enchants.Count; i++)
            {
                var enchant = enchants[i];
                offset += SerializeEnchant(buffer, offset, enchant);
            }

            return offset - startOffset;
        }

        private static int DeserializeEnchantments(byte[] buffer, int offset, out List<EnchantElement> enchants)
        {
            var startOffset = offset;

            offset += ByteConverter.FromByteArray(buffer, offset, out int enchantCount);

            // Any negative count, not only -1, reads back as null.
            if (enchantCount < 0)
            {
                enchants = null;
                return offset - startOffset;
            }

            // Each enchantment needs at least one byte for its type and an int for its level, so
            // the remaining bytes cap the count: with 12 bytes left, 12 / 5 = 2, and a count of 3
            // throws before the list is allocated.
            if (enchantCount > (buffer.Length - offset) / (sizeof(byte) + sizeof(int)))
            {
                throw new ArgumentOutOfRangeException(nameof(buffer), "Enchantment count exceeds the available data.");
            }

            enchants = new List<EnchantElement>(enchantCount);

            for (int i = 0; i < enchantCount; i++)
            {
                offset += DeserializeEnchant(buffer, offset, out var enchant);
                enchants.Add(enchant);
            }

            return offset - startOffset;
        }

        private static int SerializeEnchant(byte[] buffer, int offset, EnchantElement enchant)
        {
            var startOffset = offset;

            offset += ByteConverter.ToByteArray((byte)enchant.EnchantmentType, buffer, offset);
            offset += ByteConverter.ToByteArray(enchant.Level, buffer, offset);

            return offset - startOffset;
        }

        private static int DeserializeEnchant(byte[] buffer, int offset, out EnchantElement enchant)
        {
            var startOffset = offset;

            offset += ByteConverter.FromByteArray(buffer, offset, out byte enchantType);
            offset += ByteConverter.FromByteArray(buffer, offset, out int enchantLevel);

            enchant = new EnchantElement
            {
                EnchantmentType = (WELDAZO.CraftLib.EnchantmentType)enchantType,
                Level = enchantLevel
            };

            return offset - startOffset;
        }

        private static int DeserializeMetaData(byte[] buffer, int offset)
        {
            var startOffset = offset;

            // A false flag means the block is just this one flag.
            offset += ByteConverter.FromByteArray(buffer, offset, out bool hasMetaData);

            if (hasMetaData)
            {
                offset += ByteConverter.FromByteArray(buffer, offset, out byte metaDataType);
                offset += ByteConverter.FromByteArray(buffer, offset, out int dataLength);

                // The payload is skipped without being parsed, so its length must be checked
                // against the buffer first.
                EnsureAvailable(buffer, offset, dataLength);
                offset += dataLength;
            }

            return offset - startOffset;
        }

        private static void EnsureAvailable(byte[] buffer, int offset, int length)
        {
            // Comparing length with buffer.Length - offset, rather than adding offset and length,
            // avoids int overflow; for a 10-byte buffer at offset 8, a length of 3 fails because 3
            // > 2.
            if (length < 0 || offset < 0 || offset > buffer.Length || length > buffer.Length - offset)
            {
                throw new ArgumentOutOfRangeException(nameof(length), "Length exceeds the available data.");
            }
        }
    }
}
