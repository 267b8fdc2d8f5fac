/*
 * Pairs a Vector3i position with block data that may be null when absent.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Portals
{
    public struct BlockDataExt
    {
        public Vector3i Pos;
        public BlockData? BlockData;
    }
}
