/*
 * Encodes and decodes a start-game signal that carries only the header: version, message type and
 * timestamp.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct StartGameMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public Guid RoomId;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[0];

            // 10 bytes: one version byte, one type byte and the 8-byte UTC ticks taken at call
            // time, not the Timestamp field.
            byte[] buffer = new byte[10];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.StartGame, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);

            return buffer;
        }

        /// <summary>
        /// Fills this struct's fields from data and returns a copy of the result.
        /// </summary>
        public StartGameMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);

            return this;
        }
    }
}
