/*
 * Encodes and decodes a shot message: a common header, one serialized item, and nine floats giving
 * direction, angle and position on each axis. Deserialize reads the fields in exactly the order
 * Serialize writes them. It hands the item the running offset, so the floats start right after
 * however many bytes the item used.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct ShootMessage
    {
        public const byte SupportedClientVersion = 1;

        /// <summary>
        /// Serialize writes the passed version, the Shoot type constant and the current UTC ticks
        /// rather than Version, MsgType and Timestamp.
        /// </summary>
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public MinigameItem Item;
        public float DirX;
        public float DirY;
        public float DirZ;
        public float AngleX;
        public float AngleY;
        public float AngleZ;
        public float PosX;
        public float PosY;
        public float PosZ;

        public byte[] Serialize(byte version)
        {
            // Version 0 produces an empty array.
            if (version < 1)
                return new byte[0];

            // 18 covers version, type, ticks and user id (1+1+8+8), and 36 is nine 4-byte floats.
            byte[] buffer = new byte[18 + Item.SerializationSize(version) + 36];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Shoot, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);
            offset += ByteConverter.ToByteArray(Item.Serialize(version), buffer, offset);
            offset += ByteConverter.ToByteArray(DirX, buffer, offset);
            offset += ByteConverter.ToByteArray(DirY, buffer, offset);
            offset += ByteConverter.ToByteArray(DirZ, buffer, offset);
            offset += ByteConverter.ToByteArray(AngleX, buffer, offset);
            offset += ByteConverter.ToByteArray(AngleY, buffer, offset);
            offset += ByteConverter.ToByteArray(AngleZ, buffer, offset);
            offset += ByteConverter.ToByteArray(PosX, buffer, offset);
            offset += ByteConverter.ToByteArray(PosY, buffer, offset);
            offset += ByteConverter.ToByteArray(PosZ, buffer, offset);

            return buffer;
        }

        public ShootMessage Deserialize(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);

            // The item reader advances offset by reference, so its size can vary with Version
            // without this method knowing it in advance.
            Item = new MinigameItem().Deserialize(Version, data, ref offset);

            // The nine floats are read in the same direction, angle, position order they were
            // written; reordering either side would misplace values without any error.
            offset += ByteConverter.FromByteArray(data, offset, out DirX);
            offset += ByteConverter.FromByteArray(data, offset, out DirY);
            offset += ByteConverter.FromByteArray(data, offset, out DirZ);
            offset += ByteConverter.FromByteArray(data, offset, out AngleX);
            offset += ByteConverter.FromByteArray(data, offset, out AngleY);
            offset += ByteConverter.FromByteArray(data, offset, out AngleZ);
            offset += ByteConverter.FromByteArray(data, offset, out PosX);
            offset += ByteConverter.FromByteArray(data, offset, out PosY);
            offset += ByteConverter.FromByteArray(data, offset, out PosZ);

            return this;
        }
    }
}
