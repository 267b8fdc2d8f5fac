/*
 * Encodes a resurrect notice for one user as 18 bytes: version, message type, current UTC ticks
 * and UserId. Deserialize restores the same fields in order and returns a copy.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct ResurrectMessage
    {
        public const byte SupportedClientVersion = 1;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[] { };
            
            // The Timestamp field is not sent; the current UTC ticks are written in its place.
            var data = new byte[1 + 1 + 8 + 8];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Resurrect, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            return data;
        }

        public ResurrectMessage Deserialize(byte[] data)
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

            return this;
        }
    }
}
