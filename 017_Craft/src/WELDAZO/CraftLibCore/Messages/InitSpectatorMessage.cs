/*
 * Packs and unpacks the spectator-initialisation message as a flat byte array: version byte,
 * message-type byte, 8-byte timestamp, three single-byte settings and a spawn position. Serialize
 * builds a fresh buffer from the struct's fields and the current UTC time, and Deserialize fills
 * the struct's fields in the same order and returns a copy of it. Both advance a running offset by
 * the byte count each ByteConverter call reports, so the field order in the two methods must stay
 * identical.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct InitSpectatorMessage
    {
        public const byte SupportedClientVersion = 4;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public byte ReconnectTimeoutInSec;
        public byte RoomSize;
        public byte TeamsCount;
        public CraftLib.Vector3i SpawnPos;

        public byte[] Serialize(byte version)
        {
            // Versions below 4 produce an empty array rather than a partial message.
            if (version < 4)
                return new byte[] { };
            
            // 25 bytes in total: 1 + 1 + 8 + 1 + 1 + 1, plus 12 reserved for SpawnPos.
            var data = new byte[1 + 1 + 8 + 1 + 1 + 1 + 12];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.InitSpectator, data, offset);
            // The Timestamp field is not written; each serialization stamps the current UTC ticks
            // instead.
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(ReconnectTimeoutInSec, data, offset);
            offset += ByteConverter.ToByteArray(RoomSize, data, offset);
            offset += ByteConverter.ToByteArray(TeamsCount, data, offset);
            offset += ByteConverter.ToByteArray(SpawnPos, data, offset);

            return data;
        }

        public InitSpectatorMessage Deserialize(byte[] data)
        {
            var offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out byte byteValue);
            Version = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            MsgType = (MessageType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            ReconnectTimeoutInSec = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            RoomSize = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            TeamsCount = byteValue;
            // SpawnPos is read only when the version byte is 4 or higher; otherwise the field
            // keeps whatever value the struct already held.
            if (Version >= 4)
            {
                offset += ByteConverter.FromByteArray(data, offset, out CraftLib.Vector3i vector3i);
                SpawnPos = vector3i;
            }
            // The struct is mutated in place and a copy is returned, so calling this on a fresh
            // value such as new InitSpectatorMessage() works.
            return this;
        }
    }
}
