/*
 * Encodes a hello request that carries a UserId and a RequestId, in two versioned layouts. Version
 * 0 uses fixed offsets through BitConverter with a zeroed 8-byte slot at offset 18. Version 1 and
 * above pack the fields back to back through ByteConverter. Serialize dispatches on the requested
 * version, and Deserialize dispatches on the first byte of the input.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct RequestHelloMessage
    {
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public long RequestId;

        /// <summary>
        /// Any version of 1 or above uses the V1 layout.
        /// </summary>
        public byte[] Serialize(byte version)
        {
            if (version >= 1)
                return SerializeV1(version);
            return SerializeV0(version);
        }

        public RequestHelloMessage Deserialize(byte[] data)
        {
            // Dispatch follows the payload's first byte, so an empty array throws.
            var version = data[0];
            if (version >= 1)
                return DeserializeV1(data);
            return DeserializeV0(data);
        }

        /// <summary>
        /// The V0 layout is 34 bytes: the version at 0, the type at 1, ticks at 2, UserId at 10,
        /// zero at 18, and RequestId at 26.
        /// </summary>
        private byte[] SerializeV0(byte version)
        {
            var data = new byte[1 + 1 + 8 + 8 + 8 + 8];
            data[0] = version;
            data[1] = (byte)MessageType.RequestHello;
            Array.Copy(BitConverter.GetBytes(DateTime.UtcNow.Ticks), 0, data, 2, 8);
            Array.Copy(BitConverter.GetBytes(UserId), 0, data, 10, 8);
            // This slot is always zero, and DeserializeV0 never reads it.
            Array.Copy(BitConverter.GetBytes((long)0), 0, data, 18, 8);
            Array.Copy(BitConverter.GetBytes(RequestId), 0, data, 26, 8);

            return data;
        }
        private byte[] SerializeV1(byte version)
        {
            var size = 1 + 1 + 8 + 8 + 8; // 26
            var data = new byte[size];
            int offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.RequestHello, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(RequestId, data, offset);

            return data;
        }

        private RequestHelloMessage DeserializeV0(byte[] data)
        {
            Version = data[0];
            MsgType = (MessageType)data[1];
            Timestamp = BitConverter.ToInt64(data, 2);
            UserId = BitConverter.ToInt64(data, 10);
            // RequestId is read from offset 26, which skips the zero slot, so input under 34 bytes
            // throws.
            RequestId = BitConverter.ToInt64(data, 26);
            return this;
        }
        private RequestHelloMessage DeserializeV1(byte[] data)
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
            offset += ByteConverter.FromByteArray(data, offset, out long requestId);
            RequestId = requestId;
            return this;
        }
    }
}
