using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    /// <summary>
    /// A chat line from UserId, signed with its nickname; Receiver is the one player it is for,
    /// -1 when it is for all.
    /// </summary>
    public struct ChatMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public long Receiver;
        public string Nickname;
        public string Message;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[0];

            var data = new byte[1 + 1 + 8 + 8 + 8 + 4 + ByteConverter.GetByteCount(Nickname) + 4 + ByteConverter.GetByteCount(Message)];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Chat, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(Receiver, data, offset);
            offset += ByteConverter.ToByteArray(ByteConverter.GetByteCount(Nickname), data, offset);
            offset += ByteConverter.ToByteArray(Nickname, data, offset);
            offset += ByteConverter.ToByteArray(ByteConverter.GetByteCount(Message), data, offset);
            ByteConverter.ToByteArray(Message, data, offset);
            return data;
        }

        public ChatMessage Deserialize(byte[] data)
        {
            var offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);
            offset += ByteConverter.FromByteArray(data, offset, out Receiver);
            offset += ByteConverter.FromByteArray(data, offset, out int size);
            offset += ByteConverter.FromByteArray(data, offset, size, out Nickname);
            offset += ByteConverter.FromByteArray(data, offset, out size);
            ByteConverter.FromByteArray(data, offset, size, out Message);
            return this;
        }
    }
}
