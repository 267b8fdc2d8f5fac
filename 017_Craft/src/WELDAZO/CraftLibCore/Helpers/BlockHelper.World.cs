using System.Collections.Generic;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.CraftLibCore.Helpers
{
    public static partial class BlockHelper
    {
        /// <summary>
        /// The block at a place; air where its chunk is not loaded.
        /// </summary>
        public static ItemId GetBlock(BlockDataPosition blockDataPosition)
        {
            return blockDataPosition.Chunk == null ? ItemId.Air : blockDataPosition.BlockData.ItemId;
        }

        /// <summary>
        /// The places at worldPos shifted by each of shifts.
        /// </summary>
        public static List<BlockDataPosition> GetNeighborsBlocksCustom(Vector3i worldPos, Vector3i[] shifts, SubsystemTerrain subsystemTerrain)
        {
            var result = new List<BlockDataPosition>();
            foreach (Vector3i shift in shifts)
            {
                result.Add(subsystemTerrain.World.GetBlockDataPosition(worldPos + shift, true));
            }
            return result;
        }

        public static bool IsStairs(BlockData blockData) => blockData.Block is StairsBlock;
    }
}
