/*
 * Encodes a player's position, yaw and dimension in three wire layouts chosen by version.
 * Serialize and Deserialize dispatch on the version: the requested one when sending, and the first
 * byte of data when receiving. Version 0 uses fixed offsets through BitConverter and includes an
 * unused 8-byte slot. Version 1 drops that slot but still widens Dimension to 8 bytes, and version
 * 2 and above store Dimension as a single byte. Each pair of writer and reader must keep the same
 * field order.
 */
using System;
using System.Text;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct PlayerDataMessage
    {
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public long Filter;
        public float PosX;
        public float PosY;
        public float PosZ;
        public float Yaw;
        public byte Dimension;


        /// <summary>
        /// Any version of 2 or above uses the V2 layout, so version 5 serializes exactly like
        /// version 2.
        /// </summary>
        public byte[] Serialize(byte version)
        {
            if (version >= 2)
                return SerializeV2(version);
            if (version >= 1)
                return SerializeV1(version);
            return SerializeV0(version);
        }

        /// <summary>
        /// The version comes from the first byte of the payload, not from the Version field. An
        /// empty array throws here.
        /// </summary>
        public PlayerDataMessage Deserialize(byte[] data)
        {
            var version = data[0];
            if (version >= 2) 
                return DeserializeV2(data);
            if (version >= 1)
                return DeserializeV1(data);
            return DeserializeV0(data);
        }

        /// <summary>
        /// BitConverter writes in the machine's native byte order, so V0 data moves correctly only
        /// between machines with the same endianness.
        /// </summary>
        private byte[] SerializeV0(byte version)
        {
            var data = new byte[1 + 1 + 8 + 8 + 8 + 8 + 8 + 4 + 4 + 4 + 4];
            data[0] = version;
            data[1] = (byte)MessageType.PlayerData;
            Array.Copy(BitConverter.GetBytes(DateTime.UtcNow.Ticks), 0, data, 2, 8);
            Array.Copy(BitConverter.GetBytes(UserId), 0, data, 10, 8);
            // Bytes 18 to 25 are always zero in V0, and DeserializeV0 skips them.
            Array.Copy(BitConverter.GetBytes((long)0), 0, data, 18, 8);
            Array.Copy(BitConverter.GetBytes(Filter), 0, data, 26, 8);
            // Dimension is widened to a long and takes 8 bytes, at offsets 34 to 41.
            Array.Copy(BitConverter.GetBytes((long)Dimension), 0, data, 34, 8);
            Array.Copy(BitConverter.GetBytes(PosX), 0, data, 42, 4);
            Array.Copy(BitConverter.GetBytes(PosY), 0, data, 46, 4);
            Array.Copy(BitConverter.GetBytes(PosZ), 0, data, 50, 4);
            Array.Copy(BitConverter.GetBytes(Yaw), 0, data, 54, 4);

            return data;
        }
        private byte[] SerializeV1(byte version)
        {
            var size = 1 + 1 + 8 + 8 + 8 + 8 + 4 + 4 + 4 + 4; // 50
            var data = new byte[size];
            int offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.PlayerData, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(Filter, data, offset);
            // V1 still spends 8 bytes on Dimension, and DeserializeV1 reads it as a long.
            offset += ByteConverter.ToByteArray((long)Dimension, data, offset);
            offset += ByteConverter.ToByteArray(PosX, data, offset);
            offset += ByteConverter.ToByteArray(PosY, data, offset);
            offset += ByteConverter.ToByteArray(PosZ, data, offset);
            offset += ByteConverter.ToByteArray(Yaw, data, offset);

            return data;
        }
        private byte[] SerializeV2(byte version)
        {
            var size = 44;
            var data = new byte[size];
            int offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.PlayerData, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(Filter, data, offset);
            // From V2 on, Dimension is written as a single byte instead of a long.
            offset += ByteConverter.ToByteArray(Dimension, data, offset);
            offset += ByteConverter.ToByteArray(PosX, data, offset);
            offset += ByteConverter.ToByteArray(PosY, data, offset);
            offset += ByteConverter.ToByteArray(PosZ, data, offset);
            offset += ByteConverter.ToByteArray(Yaw, data, offset);

            return data;
        }

        /// <summary>
        /// Reads at fixed offsets that mirror SerializeV0, skipping the zero slot at 18. Input
        /// shorter than 58 bytes throws.
        /// </summary>
        private PlayerDataMessage DeserializeV0(byte[] data)
        {
            Version = data[0];
            MsgType = (MessageType)data[1];
            Timestamp = BitConverter.ToInt64(data, 2);
            UserId = BitConverter.ToInt64(data, 10);
            Filter = BitConverter.ToInt64(data, 26);
            // Only the low byte of the stored long is kept. A stored value of 258 becomes
            // Dimension 2.
            Dimension = (byte)BitConverter.ToInt64(data, 34);
            PosX = BitConverter.ToSingle(data, 42);
            PosY = BitConverter.ToSingle(data, 46);
            PosZ = BitConverter.ToSingle(data, 50);
            Yaw = BitConverter.ToSingle(data, 54);
            return this;
        }
        private PlayerDataMessage DeserializeV1(byte[] data)
        {
            var offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out byte versionByte);
            Version = versionByte;
            offset += ByteConverter.FromByteArray(data, offset, out byte msgTypeByte);
            MsgType = (MessageType)msgTypeByte;
            offset += ByteConverter.FromByteArray(data, offset, out long timestamp);
            Timestamp = timestamp;
            offset += ByteConverter.FromByteArray(data, offset, out long userId);
            UserId = userId;
            offset += ByteConverter.FromByteArray(data, offset, out long filter);
            Filter = filter;
            offset += ByteConverter.FromByteArray(data, offset, out long dimension);
            Dimension = (byte)dimension;
            offset += ByteConverter.FromByteArray(data, offset, out float posX);
            PosX = posX;
            offset += ByteConverter.FromByteArray(data, offset, out float posY);
            PosY = posY;
            offset += ByteConverter.FromByteArray(data, offset, out float posZ);
            PosZ = posZ;
            offset += ByteConverter.FromByteArray(data, offset, out float yaw);
            Yaw = yaw;
            return this;
        }
        private PlayerDataMessage DeserializeV2(byte[] data)
        {
            var offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out byte versionByte);
            Version = versionByte;
            offset += ByteConverter.FromByteArray(data, offset, out byte msgTypeByte);
            MsgType = (MessageType)msgTypeByte;
            offset += ByteConverter.FromByteArray(data, offset, out long timestamp);
            Timestamp = timestamp;
            offset += ByteConverter.FromByteArray(data, offset, out long userId);
            UserId = userId;
            offset += ByteConverter.FromByteArray(data, offset, out long filter);
            Filter = filter;
            // Reads straight into the Dimension field as one byte, matching SerializeV2.
            offset += ByteConverter.FromByteArray(data, offset, out Dimension);
            offset += ByteConverter.FromByteArray(data, offset, out float posX);
            PosX = posX;
            offset += ByteConverter.FromByteArray(data, offset, out float posY);
            PosY = posY;
            offset += ByteConverter.FromByteArray(data, offset, out float posZ);
            PosZ = posZ;
            offset += ByteConverter.FromByteArray(data, offset, out float yaw);
            Yaw = yaw;
            return this;
        }
    }
}
