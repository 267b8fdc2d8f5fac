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

        /// <summary>
        /// The block below; a vertical step stays in the same chunk column.
        /// </summary>
        public BlockDataPosition Down() => new BlockDataPosition { WorldPos = WorldPos + Vector3i.Down, Chunk = Chunk, InChunkPos = InChunkPos + Vector3i.Down };

        public BlockData BlockData => Chunk == null ? default : Chunk.GetBlock(InChunkPos);
    }
}
