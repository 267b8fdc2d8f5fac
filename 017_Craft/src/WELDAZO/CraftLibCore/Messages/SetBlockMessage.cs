/*
 * Encodes and decodes a block-placement message as a byte array, choosing one of two layouts by
 * version. Serialize picks the layout from the version passed in and writes that version as the
 * first byte. Deserialize dispatches on that byte, so each buffer is read with the layout it was
 * written in. The older layout carries the position inside the block. The newer one writes the
 * position separately and may add a reference block after a presence flag.
 */
using System;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct SetBlockMessage
    {
        public const byte SupportedClientVersion = 2;

        /// <summary>
        /// Serialize ignores Version, MsgType and Timestamp and writes the passed version, the
        /// SetBlock constant and the current UTC ticks instead, so these three fields are
        /// meaningful only after Deserialize.
        /// </summary>
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        public long UserId;
        public CraftLib.Network.DimensionType Dimension;
        public CraftLib.Vector3i WorldPos;
        public MinigameBlock ReferenceBlock;
        public MinigameBlock CurrentBlock;

        /// <summary>
        /// Versions 0 and 1 yield an empty array, version 2 uses the older layout, and 3 or above
        /// uses the newer one.
        /// </summary>
        public byte[] Serialize(byte version)
        {
            if (version < 2)
                return new byte[0];

            if (version >= 3)
                return SerializeV3(version);
            return SerializeV1(version);
        }

        public SetBlockMessage Deserialize(byte[] data)
        {
            byte version = data[0];
            if (version >= 3)
                return DeserializeV3(data);
            return DeserializeV1(data);
        }

        private byte[] SerializeV1(byte version)
        {
            // 19 is the header: version, type, 8-byte ticks, 8-byte user id and 1-byte dimension.
            byte[] buffer = new byte[19 + CurrentBlock.SerializationSizeV1];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.SetBlock, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)Dimension, buffer, offset);

            // This layout has no separate position field, so WorldPos is copied into CurrentBlock
            // before the block serializes, which changes CurrentBlock as a side effect of
            // serializing.
            CurrentBlock.WorldPos = WorldPos;
            offset += ByteConverter.ToByteArray(CurrentBlock.Serialize(version), buffer, offset);
            return buffer;
        }

        private byte[] SerializeV3(byte version)
        {
            int referenceBlockSize = ReferenceBlock == null ? 0 : ReferenceBlock.SerializationSizeV3;

            byte[] buffer = new byte[19 + 8 + 4 + CurrentBlock.SerializationSizeV3 + 1 + referenceBlockSize];
            int offset = 0;

            offset += ByteConverter.ToByteArray(version, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.SetBlock, buffer, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, buffer, offset);
            offset += ByteConverter.ToByteArray(UserId, buffer, offset);
            offset += ByteConverter.ToByteArray((byte)Dimension, buffer, offset);
            offset += ByteConverter.ToByteArray(WorldPos, buffer, offset);
            offset += ByteConverter.ToByteArray(CurrentBlock.Serialize(version), buffer, offset);
            // The presence flag tells DeserializeV3 whether reference block bytes follow.
            offset += ByteConverter.ToByteArray(ReferenceBlock != null, buffer, offset);
            if (ReferenceBlock != null)
                offset += ByteConverter.ToByteArray(ReferenceBlock.Serialize(version), buffer, offset);
            return buffer;
        }

        public SetBlockMessage DeserializeV1(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);
            offset += ByteConverter.FromByteArray(data, offset, out byte dimension);
            Dimension = (CraftLib.Network.DimensionType)dimension;

            CurrentBlock = new MinigameBlock().Deserialize(data, Version, ref offset);
            // The position is recovered from the block, mirroring how SerializeV1 stored it there.
            WorldPos = CurrentBlock.WorldPos;

            return this;
        }

        public SetBlockMessage DeserializeV3(byte[] data)
        {
            int offset = 0;
            offset += ByteConverter.FromByteArray(data, offset, out Version);
            offset += ByteConverter.FromByteArray(data, offset, out byte msgType);
            MsgType = (MessageType)msgType;
            offset += ByteConverter.FromByteArray(data, offset, out Timestamp);
            offset += ByteConverter.FromByteArray(data, offset, out UserId);
            offset += ByteConverter.FromByteArray(data, offset, out byte dimension);
            Dimension = (CraftLib.Network.DimensionType)dimension;
            WorldPos = new CraftLib.Vector3i();
            // Here the position precedes the block, matching SerializeV3's write order, so these
            // reads must stay in this sequence.
            offset += ByteConverter.FromByteArray(data, offset, out WorldPos);

            CurrentBlock = new MinigameBlock().Deserialize(data, Version, ref offset);

            offset += ByteConverter.FromByteArray(data, offset, out bool exists);
            // When the flag is false, ReferenceBlock is left as it was before the call rather than
            // reset to null.
            if (exists)
                ReferenceBlock = new MinigameBlock().Deserialize(data, Version, ref offset);

            return this;
        }
    }
}
