using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// The class contains information about block change in the world.
    /// </summary>
    public struct BlockChangesData
    {
        /// <summary>
        /// World positions of changed blocks.
        /// </summary>
        public List<Vector3i> WorldPositions;

        /// <summary>
        /// Olld block data.
        /// </summary>
        public List<BlockData> OldBlocks;


        /// <summary>
        /// New block data.
        /// </summary>
        public List<BlockData> NewBlocks;
    }
}
