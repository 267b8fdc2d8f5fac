/*
 * Encodes and decodes a full inventory: the header, four armor slots, then a count-prefixed list
 * of items. The armor slots come before the list in both directions. The reader relies on each
 * item advancing the shared offset by the size it used, so the order of reads must match the order
 * of writes exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct UpdateInventoryMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public List<MinigameItem> Items;
        public MinigameItem Helmet;
        public MinigameItem Chestplate;
        public MinigameItem Leggings;
        public MinigameItem Boots;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[0];

            // The list's total size is summed item by item because item sizes may vary with
            // version; the 4 in the buffer size is the count prefix.
            int itemsArrSize = Items.Sum(it => it.SerializationSize(version));

            byte[] buffer = new byte[18 + 4 + itemsArrSize + Helmet.SerializationSize(version) + Chestplate.SerializationSize(version) + Leggings.SerializationSize(version) + Boots.SerializationSize(version)];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.UpdateInventory, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);
            offset += ByteConverter.ToByteArray(Helmet.Serialize(version), buffer, offset);
            offset += ByteConverter.ToByteArray(Chestplate.Serialize(version), buffer, offset);
            offset += ByteConverter.ToByteArray(Leggings.Serialize(version), buffer, offset);
            offset += ByteConverter.ToByteArray(Boots.Serialize(version), buffer, offset);
            // The count is written after the four armor slots, which tells the reader how many
            // items follow.
            offset += ByteConverter.ToByteArray(Items.Count, buffer, offset);
            for (int i = 0; i < Items.Count; i++)
            {
                offset += ByteConverter.ToByteArray(Items[i].Serialize(version), buffer, offset);
            }
            return buffer;
        }

        public UpdateInventoryMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);

            Helmet = new MinigameItem().Deserialize(Version, data, ref offset);
            Chestplate = new MinigameItem().Deserialize(Version, data, ref offset);
            Leggings = new MinigameItem().Deserialize(Version, data, ref offset);
            Boots = new MinigameItem().Deserialize(Version, data, ref offset);

            offset += ByteConverter.FromByteArray(data, offset, out int itemsSize);
            // A negative count, or one larger than the bytes left, is rejected before the list is
            // built; for example, a count of 50 with 10 bytes remaining throws.
            if (itemsSize < 0 || itemsSize > data.Length - offset)
                throw new ArgumentOutOfRangeException(nameof(data));
            // A fresh list replaces any earlier one, so repeated Deserialize calls do not
            // accumulate items.
            Items = new List<MinigameItem>();
            for (int i = 0; i < itemsSize; i++)
            {
                Items.Add(new MinigameItem().Deserialize(Version, data, ref offset));
            }
            return this;
        }
    }
}
