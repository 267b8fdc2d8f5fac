using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Minigames
{
    /// <summary>
    /// A block as it travels in SetBlockMessage. Below version 3 its world position is written with
    /// it; from version 3 the message carries the position itself.
    /// </summary>
    public class MinigameBlock
    {
        public Vector3i WorldPos;
        public ItemId ItemId;
        public byte DecorId;

        public int SerializationSizeV1 => 12 + SerializationSizeV3;

        public int SerializationSizeV3 => 2 + 1;

        public byte[] Serialize(byte version)
        {
            var buffer = new byte[version >= 3 ? SerializationSizeV3 : SerializationSizeV1];
            var offset = 0;
            if (version < 3)
                offset += ByteConverter.ToByteArray(WorldPos, buffer, offset);
            offset += ByteConverter.ToByteArray((short)ItemId, buffer, offset);
            offset += ByteConverter.ToByteArray(DecorId, buffer, offset);
            return buffer;
        }

        public MinigameBlock Deserialize(byte[] data, byte version, ref int offset)
        {
            if (version < 3)
                offset += ByteConverter.FromByteArray(data, offset, out WorldPos);
            offset += ByteConverter.FromByteArray(data, offset, out short itemId);
            ItemId = (ItemId)itemId;
            offset += ByteConverter.FromByteArray(data, offset, out DecorId);
            return this;
        }
    }
}
