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
            if (version < 4)
                return new byte[] { };
            
            var data = new byte[1 + 1 + 8 + 1 + 1 + 1 + 12];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.InitSpectator, data, offset);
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
            offset += ByteConverter.FromByteArray(data, offset, out byte byteAsBool);
            Version = (byte)byteAsBool;
            offset += ByteConverter.FromByteArray(data, offset, out byteAsBool);
            MsgType = (MessageType)byteAsBool;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out byteAsBool);
            ReconnectTimeoutInSec = (byte)byteAsBool;
            offset += ByteConverter.FromByteArray(data, offset, out byteAsBool);
            RoomSize = (byte)byteAsBool;
            offset += ByteConverter.FromByteArray(data, offset, out byteAsBool);
            TeamsCount = (byte)byteAsBool;
            if (Version >= 4)
            {
                offset += ByteConverter.FromByteArray(data, offset, out CraftLib.Vector3i vector3i);
                SpawnPos = vector3i;
            }
            return this;
        }
    }
}
