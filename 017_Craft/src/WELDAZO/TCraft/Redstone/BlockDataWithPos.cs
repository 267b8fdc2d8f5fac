/*
 * Bundles a block's data with its Vector3i world position as one value.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    public struct BlockDataWithPos
    {
        public Vector3i WorldPos;

        public BlockData Block;
    }
}
