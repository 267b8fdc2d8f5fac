using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// What a component is built from: the cell, its block and the owners it works through.
    /// </summary>
    public class RedstoneSettings
    {
        public SubsystemRedstone SubsystemRedstone;
        public RedstoneManager Manager;
        public Vector3i WorldPos;
        public BlockData BlockData;
    }
}
