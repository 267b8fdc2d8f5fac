using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    /// <summary>
    /// Asks the server for the chat history of a world; it answers with a ChatResponse.
    /// </summary>
    public struct ChatRequestMessage
    {
        public const byte SupportedClientVersion = 1;

        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public int WorldId;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[0];

            var data = new byte[1 + 1 + 8 + 8 + 4];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.ChatRequest, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(WorldId, data, offset);

            return data;
        }
    }
}
