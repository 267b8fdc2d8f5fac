/*
 * Announces that a user received a minigame item: version, message type, timestamp, the item's own
 * encoding, then the UserId. The item encodes and decodes itself for a given version, and
 * Deserialize passes the running offset by reference so reading continues after the item's bytes.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct ReceiveItemMessage
    {
        public const byte SupportedClientVersion = 1;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public MinigameItem Item;
        public long UserId;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[] { };
            
            // Item.SerializationSize(version) must equal the length of Item.Serialize(version), or
            // the trailing UserId will not fit in the buffer.
            var data = new byte[1 + 1 + 8 + Item.SerializationSize(version) + 8];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.ReceiveItem, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            // The item's bytes sit between the timestamp and UserId, so the reader must consume
            // exactly that many bytes.
            offset += ByteConverter.ToByteArray(Item.Serialize(version), data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            return data;
        }

        public ReceiveItemMessage Deserialize(byte[] data)
        {
            var offset = 0;

            offset += ByteConverter.FromByteArray(data, offset, out byte byteValue);
            Version = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            MsgType = (MessageType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            // The version byte just read from data picks the item's layout, and MinigameItem
            // advances offset past its bytes before UserId is read.
            Item = new MinigameItem().Deserialize(Version, data, ref offset);
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            UserId = longAsLong;

            return this;
        }
    }
}
