/*
 * Encodes and decodes an unsubscribe request with a user id, a filter and a dimension, in the same
 * three layouts as the subscribe message but tagged with the Unsubscribe type. Serialize selects
 * the layout from the version passed in and writes that version first. Deserialize reads that byte
 * and calls the matching private reader, so callers cannot force a layout. Version 0 uses fixed
 * BitConverter offsets, version 1 widens the dimension to 8 bytes, and version 2 and above store
 * it as one byte.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct UnsubscribeMessage
    {
        /// <summary>
        /// Serialize writes the passed version, the Unsubscribe constant and the current UTC ticks
        /// instead of Version, MsgType and Timestamp.
        /// </summary>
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

        public UnsubscribeMessage Deserialize(byte[] data)
        {
            // Indexing data[0] requires a non-empty array before any layout is chosen.
            byte version = data[0];
            if (version >= 2)
                return DeserializeV2(data);
            else if (version >= 1)
                return DeserializeV1(data);
            return DeserializeV0(data);
        }

        private byte[] SerializeV0(byte version)
        {
            // Fixed 42-byte layout: version at 0, type at 1, ticks at 2–9, user id at 10–17, zero
            // bytes at 18–25, filter at 26–33, and the dimension as a long at 34–41.
            byte[] buffer = new byte[42];

            buffer[0] = version;
            buffer[1] = (byte)MessageType.Unsubscribe;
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
            offset += ByteConverter.ToByteArray((byte)MessageType.Unsubscribe, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(Filter, buffer, offset);
            // Widening the byte to long makes the dimension fill 8 bytes, giving the 34-byte
            // total.
            offset += ByteConverter.ToByteArray((long)Dimension, buffer, offset);

            return buffer;
        }

        private byte[] SerializeV2(byte version)
        {
            // The buffer keeps the same 34-byte size as version 1 even though the dimension takes
            // one byte, so the last seven bytes remain zero.
            byte[] buffer = new byte[18 + 8 + 8];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Unsubscribe, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);

            offset += ByteConverter.ToByteArray(Filter, buffer, offset);
            offset += ByteConverter.ToByteArray(Dimension, buffer, offset);

            return buffer;
        }

        private UnsubscribeMessage DeserializeV0(byte[] data)
        {
            Version = data[0];
            MsgType = (MessageType)data[1];
            Timestamp = BitConverter.ToInt64(data, 2);
            UserId = BitConverter.ToInt64(data, 10);
            // Offsets 18–25 hold the zero block SerializeV0 writes and are skipped.
            Filter = BitConverter.ToInt64(data, 26);
            // Narrowing back is lossless for SerializeV0 output, since the long always holds a
            // byte value; Dimension 3 goes out as the long 3 and returns as 3.
            Dimension = (byte)BitConverter.ToInt64(data, 34);
            return this;
        }

        private UnsubscribeMessage DeserializeV1(byte[] data)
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

        private UnsubscribeMessage DeserializeV2(byte[] data)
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
