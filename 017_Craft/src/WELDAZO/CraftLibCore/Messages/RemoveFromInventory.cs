/*
 * Tells peers to remove a minigame item from a user's inventory. The header is version, message
 * type, timestamp and UserId, followed by the item's versioned encoding. Deserialize reads the
 * header and then hands off to MinigameItem with a shared offset.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct RemoveFromInventory
    {
        public const byte SupportedClientVersion = 1;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public MinigameItem Item;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[] { };
            
            // The buffer size depends on Item.SerializationSize(version) matching the length of
            // Item.Serialize(version).
            var data = new byte[1 + 1 + 8 + 8 + Item.SerializationSize(version)];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.RemoveFromInventory, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            // Unlike ReceiveItemMessage, the item comes last here, after UserId.
            offset += ByteConverter.ToByteArray(Item.Serialize(version), data, offset);

            return data;
        }

        public RemoveFromInventory Deserialize(byte[] data)
        {
            var offset = 0;

            offset += ByteConverter.FromByteArray(data, offset, out byte byteValue);
            Version = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            MsgType = (MessageType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            UserId = longAsLong;
            // The item layout is chosen by the Version read from data, not by the version the
            // caller passed to Serialize.
            Item = new MinigameItem().Deserialize(Version, data, ref offset);
            return this;
        }
    }
}
