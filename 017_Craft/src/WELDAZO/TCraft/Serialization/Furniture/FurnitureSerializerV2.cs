using System.IO;
using System.Text;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Serialization.Extensions;
using XCraft.Craft.Game.Subsystems.Furniture;

namespace WELDAZO.TCraft.Serialization.Furniture
{
    /// <summary>
    /// Furniture designs of the older game's second format (".fi"): id, name (its byte count first),
    /// dimensions, box size, offset, angle, flip, then the blocks as bytes, layer by layer.
    /// </summary>
    public static class FurnitureSerializerV2
    {
        public static byte[] Serialize(this FurnitureInfo info)
        {
            var name = Encoding.UTF8.GetBytes(info.Name ?? string.Empty);
            var blocks = info.Blocks ?? new BlockData[0];
            var bytes = new byte[4 + 4 + name.Length + 12 + 4 + 8 + 4 + 1 + blocks.Length.GetBlocksArraySize()];
            var offset = 0;
            offset += info.Id.ToByteArray(bytes, offset);
            offset += name.Length.ToByteArray(bytes, offset);
            offset += name.ToByteArray(bytes, offset);
            offset += info.Dimensions.ToByteArray(bytes, offset);
            offset += info.BoxSize.ToByteArray(bytes, offset);
            offset += info.Offset.X.ToByteArray(bytes, offset);
            offset += info.Offset.Y.ToByteArray(bytes, offset);
            offset += info.Angle.ToByteArray(bytes, offset);
            offset += info.Flip.ToByteArray(bytes, offset);
            blocks.CopyFromBlocksArray(bytes, offset);
            return bytes;
        }

        /// <summary>
        /// Throws on a file shorter than its dimensions say.
        /// </summary>
        public static FurnitureInfo LoadInfo(string path)
        {
            var bytes = File.ReadAllBytes(path);
            var info = new FurnitureInfo();
            var offset = 0;
            offset += bytes.FromByteArray(offset, out info.Id);
            offset += bytes.FromByteArray(offset, out int nameLength);
            offset += bytes.FromByteArray(offset, nameLength, out info.Name);
            offset += bytes.FromByteArray(offset, out info.Dimensions);
            offset += bytes.FromByteArray(offset, out info.BoxSize);
            offset += bytes.FromByteArray(offset, out int x);
            offset += bytes.FromByteArray(offset, out int y);
            info.Offset = new Vector2i(x, y);
            offset += bytes.FromByteArray(offset, out info.Angle);
            offset += bytes.FromByteArray(offset, out info.Flip);
            info.Blocks = new BlockData[info.Dimensions.X * info.Dimensions.Y * info.Dimensions.Z];
            var blocksSize = info.Blocks.Length.GetBlocksArraySize();
            if (blocksSize > bytes.Length - offset)
                throw new InvalidDataException($"Furniture file {path} is shorter than its blocks");
            bytes.CopyArrayToBlocks(info.Blocks, offset, blocksSize);
            return info;
        }
    }
}
