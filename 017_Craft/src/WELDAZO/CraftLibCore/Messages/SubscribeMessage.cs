/*
 * Encodes and decodes a subscription request holding a user id, a filter and a dimension, in three
 * layouts picked by version. Serialize chooses the layout from the version passed in and stores
 * that version in byte 0. Deserialize dispatches on that byte, so each buffer is read with the
 * layout it was written in. Version 0 uses fixed offsets with BitConverter, version 1 writes the
 * dimension widened to 8 bytes, and version 2 and above write it as one byte.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct SubscribeMessage
    {
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public long Filter;
        public byte Dimension;

        public byte[] Serialize(byte version)
        {
            if (version >= 2)
                return SerializeV2(version);
            if (version >= 1)
                return SerializeV1(version);
            return SerializeV0(version);
        }

        public SubscribeMessage Deserialize(byte[] data)
        {
            // data must contain at least one byte, since it is indexed before any layout is
            // chosen.
            byte version = data[0];
            if (version >= 2)
                return DeserializeV2(data);
            else if (version >= 1)
                return DeserializeV1(data);
            return DeserializeV0(data);
        }

        private byte[] SerializeV0(byte version)
        {
            // 42 bytes: version at 0, type at 1, ticks at 2–9, user id at 10–17, eight zero bytes
            // at 18–25, filter at 26–33 and the dimension widened to a long at 34–41.
            byte[] buffer = new byte[42];

            buffer[0] = version;
            buffer[1] = (byte)MessageType.Subscribe;
            Array.Copy(BitConverter.GetBytes(DateTime.UtcNow.Ticks), 0, buffer, 2, 8);
            Array.Copy(BitConverter.GetBytes(UserId), 0, buffer, 10, 8);
            Array.Copy(new byte[8], 0, buffer, 18, 8);
            Array.Copy(BitConverter.GetBytes(Filter), 0, buffer, 26, 8);
            Array.Copy(BitConverter.GetBytes((long)Dimension), 0, buffer, 34, 8);

            return buffer;
        }

        private byte[] SerializeV1(byte version)
        {
            byte[] buffer = new byte[18 + 8 + 8];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Subscribe, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(Filter, buffer, offset);
            offset += ByteConverter.ToByteArray((long)Dimension, buffer, offset);

            return buffer;
        }

        private byte[] SerializeV2(byte version)
        {
            // The buffer keeps the 34-byte size of the version 1 layout although the dimension now
            // takes one byte, so the last seven bytes stay zero.
            byte[] buffer = new byte[18 + 8 + 8];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Subscribe, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(Filter, buffer, offset);
            offset += ByteConverter.ToByteArray(Dimension, buffer, offset);

            return buffer;
        }

        public SubscribeMessage DeserializeV0(byte[] data)
        {
            Version = data[0];
            MsgType = (MessageType)data[1];
            Timestamp = BitConverter.ToInt64(data, 2);
            UserId = BitConverter.ToInt64(data, 10);
            // Offsets 18–25 are skipped because SerializeV0 fills them with zeros.
            Filter = BitConverter.ToInt64(data, 26);
            // The dimension was written as a long holding a byte value, so narrowing it back is
            // lossless for SerializeV0 output; for example, Dimension 7 is written as the long 7
            // and reads back as 7.
            Dimension = (byte)BitConverter.ToInt64(data, 34);
            return this;
        }

        public SubscribeMessage DeserializeV1(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);
            offset += ByteConverter.FromByteArray(data, offset, out Filter);
            offset += ByteConverter.FromByteArray(data, offset, out long dim);
            Dimension = (byte)dim;

            return this;
        }

        public SubscribeMessage DeserializeV2(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);
            offset += ByteConverter.FromByteArray(data, offset, out Filter);
            offset += ByteConverter.FromByteArray(data, offset, out Dimension);

            return this;
        }
    }
}
