/*
 * Encodes and decodes an equipment change as the header, one serialized item and a one-byte armor
 * type.
 */
using System;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct UpdateEquipmentMessage
    {
        public const byte SupportedClientVersion = 1;

        /// <summary>
        /// Serialize writes the passed version, the UpdateEquipment constant and the current UTC
        /// ticks, so these three fields matter only after Deserialize.
        /// </summary>
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public MinigameItem Item;
        public ArmorType ArmorType;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[0];

            // 18 is the header (1+1+8+8), and the final 1 is the armor type byte cast from the
            // enum.
            byte[] buffer = new byte[18 + Item.SerializationSize(version) + 1];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.UpdateEquipment, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);
            offset += ByteConverter.ToByteArray(Item.Serialize(version), buffer, offset);
            offset += ByteConverter.ToByteArray((byte)ArmorType, buffer, offset);

            return buffer;
        }

        public UpdateEquipmentMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);

            Item = new MinigameItem().Deserialize(Version, data, ref offset);
            // The armor byte sits wherever the item ended, so it can only be read after the item
            // reader has advanced offset past its variable length.
            offset += ByteConverter.FromByteArray(data, offset, out byte armorType);
            ArmorType = (ArmorType)armorType;

            return this;
        }
    }
}
