/*
 * Carries an opaque payload between peers, framed by a fixed header: version, message type,
 * timestamp, sender UserId, three single-byte routing settings, a Receiver id and a 4-byte payload
 * length. Serialize sizes the buffer from the payload length and writes the fields in order.
 * Deserialize reads them back in the same order, checks the length prefix against the bytes that
 * remain, and copies the payload into its own array.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct Peer2PeerMessage
    {
        public const byte SupportedClientVersion = 1;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public byte Peer2PeerMessageType;
        public byte Targets;
        public byte ReliabilityMode;
        public long Receiver;
        public byte[] RawMessage;

        public byte[] Serialize(byte version)
        {
            // Version 0 yields an empty array.
            if (version < 1)
                return new byte[] { };

            // 33 header bytes plus the payload; with a 10-byte RawMessage the buffer is 43 bytes.
            // RawMessage must be non-null, because reading its Length on null throws.
            var data = new byte[1 + 1 + 8 + 8 + 1 + 1 + 1 + 8 + 4 + RawMessage.Length];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.Peer2Peer, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(UserId, data, offset);
            offset += ByteConverter.ToByteArray(Peer2PeerMessageType, data, offset);
            offset += ByteConverter.ToByteArray(Targets, data, offset);
            offset += ByteConverter.ToByteArray(ReliabilityMode, data, offset);
            offset += ByteConverter.ToByteArray(Receiver, data, offset);
            // The length prefix comes before the payload so Deserialize knows how many bytes to
            // copy.
            offset += ByteConverter.ToByteArray(RawMessage.Length, data, offset);
            offset += ByteConverter.ToByteArray(RawMessage, data, offset);
            return data;
        }

        public Peer2PeerMessage Deserialize(byte[] data)
        {
            var offset = 0;

            offset += ByteConverter.FromByteArray(data, offset, out byte versionAsByte);
            Version = versionAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out byte msgTypeAsByte);
            MsgType = (MessageType)msgTypeAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out long timestampAsLong);
            Timestamp = timestampAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out long userIdAsLong);
            UserId = userIdAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out byte peer2PeerMessageTypeAsByte);
            Peer2PeerMessageType = peer2PeerMessageTypeAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out byte targetsAsByte);
            Targets = targetsAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out byte reliabilityModeAsByte);
            ReliabilityMode = reliabilityModeAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out long receiverAsLong);
            Receiver = receiverAsLong;
            var rawMessageLength = 0;
            offset += ByteConverter.FromByteArray(data, offset, out rawMessageLength);
            // Rejects a negative length or one larger than the bytes left after the header. For a
            // 40-byte input, 33 bytes are consumed, so any length above 7 throws. Bytes after the
            // payload are ignored.
            if (rawMessageLength < 0 || rawMessageLength > data.Length - offset)
                throw new ArgumentException("Raw message length does not fit the message data.", nameof(data));
            // A new array is allocated, so later changes to data do not reach RawMessage.
            RawMessage = new byte[rawMessageLength];
            Array.Copy(data, offset, RawMessage, 0, rawMessageLength);

            return this;
        }
    }
}
