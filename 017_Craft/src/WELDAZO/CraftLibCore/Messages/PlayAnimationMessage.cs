/*
 * Encodes a request to play or stop an animation for a user. The message is 20 bytes: version,
 * message type, timestamp, UserId, the animation type as one byte, and the Active flag.
 * Deserialize reads the fields in the same order and returns a copy of the filled struct.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct PlayAnimationMessage
    {
        public const byte SupportedClientVersion = 2;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public CraftLib.AnimantionType AnimationType;
        public bool Active;

        public byte[] Serialize(byte version)
        {
            // Below version 2 no message is produced, and the result is an empty array.
            if (version < 2)
                return new byte[] { };
            
            // The final two bytes hold the animation type and the Active flag.
            var data = new byte[1 + 1 + 8 + 8 + 1 + 1];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.PlayAnimation, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            // The enum is cast to byte, so only values 0 to 255 survive the round trip.
            offset += ByteConverter.ToByteArray((byte)AnimationType, data, offset);
            offset += ByteConverter.ToByteArray(Active, data, offset);
            return data;
        }

        public PlayAnimationMessage Deserialize(byte[] data)
        {
            var offset = 0;

            offset += ByteConverter.FromByteArray(data, offset, out byte byteValue);
            Version = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            MsgType = (MessageType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            UserId = longAsLong;
            
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            
            // The byte is cast straight back to the enum, with no check that it names a defined
            // member.
            AnimationType = (CraftLib.AnimantionType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out bool boolAsByte);
            Active = boolAsByte;

            return this;
        }
    }
}
