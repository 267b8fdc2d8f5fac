using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Minigames
{
    /// <summary>
    /// An item as it travels in minigame messages: id, decor and count.
    /// </summary>
    public class MinigameItem
    {
        public ItemId ItemId;
        public byte DecorId;
        public int Count;

        public int SerializationSize(byte version) => 2 + 1 + 4;

        public byte[] Serialize(byte version)
        {
            var buffer = new byte[SerializationSize(version)];
            var offset = 0;
            offset += ByteConverter.ToByteArray((short)ItemId, buffer, offset);
            offset += ByteConverter.ToByteArray(DecorId, buffer, offset);
            offset += ByteConverter.ToByteArray(Count, buffer, offset);
            return buffer;
        }

        public MinigameItem Deserialize(byte version, byte[] data, ref int offset)
        {
            offset += ByteConverter.FromByteArray(data, offset, out short itemId);
            ItemId = (ItemId)itemId;
            offset += ByteConverter.FromByteArray(data, offset, out DecorId);
            offset += ByteConverter.FromByteArray(data, offset, out Count);
            return this;
        }
    }
}
