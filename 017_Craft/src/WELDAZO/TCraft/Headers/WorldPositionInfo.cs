/*
 * Holds one position three ways: world coordinates, a two-component chunk position and the
 * position within that chunk.
 */
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Headers
{
    public struct WorldPositionInfo
    {
        public Vector3i WorldPos;
        public Vector2i ChunkPos;
        public Vector3i InChunkPos;
    }
}
