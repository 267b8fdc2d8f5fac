using WELDAZO.CraftLib;
using WELDAZO.TCraft.Headers;

namespace WELDAZO.CraftLibCore.Helpers
{
    /// <summary>
    /// Splits a world cell position into its chunk (the chunk's origin cell, X and world Z) and its
    /// place inside the chunk; chunks are 16 cells wide, so negative positions floor (-1 lies in the
    /// chunk at -16, at 15).
    /// </summary>
    public static partial class BlockHelper
    {
        public static Vector2i WorldToChunkPosition(this Vector3i worldPos) => new Vector2i(worldPos.X & ~15, worldPos.Z & ~15);

        public static Vector3i WorldToBlockArrayPos(this Vector3i worldPos) => new Vector3i(worldPos.X & 15, worldPos.Y, worldPos.Z & 15);

        public static WorldPositionInfo GetWorldPositionInfo(this Vector3i worldPos)
        {
            return new WorldPositionInfo
            {
                WorldPos = worldPos,
                ChunkPos = worldPos.WorldToChunkPosition(),
                InChunkPos = worldPos.WorldToBlockArrayPos()
            };
        }
    }
}
