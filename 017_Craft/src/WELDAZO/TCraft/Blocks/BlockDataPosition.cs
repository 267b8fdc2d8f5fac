using Craft;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Blocks
{
    /// <summary>
    /// Where a block lies: its world position, its chunk (null when that chunk is not loaded) and
    /// its position inside the chunk.
    /// </summary>
    public struct BlockDataPosition
    {
        public Vector3i WorldPos;
        public TerrainChunk Chunk;
        public Vector3i InChunkPos;
    }
}
