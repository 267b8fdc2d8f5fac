/*
 * Encodes and decodes a text message as a header followed by a length-prefixed string.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct SystemMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public string Message;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[0];

            // 14 covers version, type and 8-byte ticks plus the 4-byte length prefix, and the
            // string's encoded byte count is added on top; for example, a 5-byte string gives a
            // 19-byte buffer.
            byte[] buffer = new byte[14 + ByteConverter.GetByteCount(Message)];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.System, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);

            offset += ByteConverter.ToByteArray(ByteConverter.GetByteCount(Message), buffer, offset);
            offset += ByteConverter.ToByteArray(Message, buffer, offset);

            return buffer;
        }

        public SystemMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);

            int msgSize;
            // The prefix written by Serialize tells how many bytes form the string, so it must be
            // read before the text itself.
            offset += ByteConverter.FromByteArray(data, offset, out msgSize);
            offset += ByteConverter.FromByteArray(data, offset, msgSize, out Message);

            return this;
        }
    }
}
