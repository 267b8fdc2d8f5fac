using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Voxels
{
    /// <summary> Points at a world cell and steps up and down its column </summary>
    public struct VoxelPtr
    {
        private readonly SubsystemTerrain _subsystemTerrain;
        private readonly TerrainChunk _chunk;

        public VoxelPtr(SubsystemTerrain subsystemTerrain, Vector3i worldPos)
        {
            _subsystemTerrain = subsystemTerrain;
            _chunk = subsystemTerrain.Terrain.GetChunkAtCell(worldPos.X, worldPos.Z);
            WorldPos = worldPos;
        }

        public Vector3i WorldPos { get; private set; }

        /// <summary> Height inside the chunk column (columns span the whole height, so it is the world Y) </summary>
        public int LocalY => WorldPos.Y;

        /// <summary> The column's chunk is loaded and the cell lies inside it </summary>
        public bool HasValue => _chunk != null && LocalY >= 0 && LocalY < TerrainChunk.Height;

        public BlockData BlockData => _chunk.GetBlock(WorldPos);

        public void GoUp() => WorldPos += Vector3i.Up;

        public void GoDown() => WorldPos += Vector3i.Down;

        public VoxelPtr GetDown() => new VoxelPtr(_subsystemTerrain, WorldPos + Vector3i.Down);
    }
}
