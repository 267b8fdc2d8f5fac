/*
 * Encodes and decodes a health update for one user as a fixed 30-byte record: the header, then
 * current, maximum and change of health as floats.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct UpdateHealthMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public float Health;
        public float MaxHealth;
        public float ChangeHealth;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[0];

            // 30 is the 18-byte header (version, type, 8-byte ticks, 8-byte user id) plus three
            // 4-byte floats.
            byte[] buffer = new byte[30];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.UpdateHealth, buffer, offset);
            // The current UTC ticks are written, not the Timestamp field, which only Deserialize
            // fills.
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(Health, buffer, offset);
            offset += ByteConverter.ToByteArray(MaxHealth, buffer, offset);
            offset += ByteConverter.ToByteArray(ChangeHealth, buffer, offset);

            return buffer;
        }

        public UpdateHealthMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);

            // The three floats are read back in the same Health, MaxHealth, ChangeHealth order
            // that Serialize writes them.
            offset += ByteConverter.FromByteArray(data, offset, out Health);
            offset += ByteConverter.FromByteArray(data, offset, out MaxHealth);
            offset += ByteConverter.FromByteArray(data, offset, out ChangeHealth);

            return this;
        }
    }
}
