/*
 * Encodes and decodes a nickname change for one user as a header followed by a length-prefixed
 * string.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct UpdateNicknameMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public string Nickname;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[0];

            // 22 is the 18-byte header (version, type, 8-byte ticks, 8-byte user id) plus the
            // 4-byte length prefix, and the nickname's encoded byte count is added; a 6-byte name
            // needs 28 bytes.
            byte[] buffer = new byte[22 + ByteConverter.GetByteCount(Nickname)];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.UpdateNickname, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(ByteConverter.GetByteCount(Nickname), buffer, offset);
            offset += ByteConverter.ToByteArray(Nickname, buffer, offset);

            return buffer;
        }

        /// <summary>
        /// Overwrites this struct's fields from data and returns a copy of the result.
        /// </summary>
        public UpdateNicknameMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);

            // The length prefix is read first and tells how many bytes to decode as the nickname.
            offset += ByteConverter.FromByteArray(data, offset, out int nicknameSize);
            offset += ByteConverter.FromByteArray(data, offset, nicknameSize, out Nickname);

            return this;
        }
    }
}
