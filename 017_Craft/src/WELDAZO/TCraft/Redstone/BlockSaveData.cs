/*
 * Groups a terrain chunk, a world position and block data into one value.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    public struct BlockSaveData
    {
        public Craft.TerrainChunk Chunk;

        public Vector3i WorldPos;

        public BlockData Block;
    }
}
