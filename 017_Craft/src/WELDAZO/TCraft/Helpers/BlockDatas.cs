using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Helpers
{
    /// <summary>
    /// Ready-made blocks to put into the world or a blueprint.
    /// </summary>
    public static class BlockDatas
    {
        public static readonly BlockData AirBlock = new BlockData(ItemId.Air);

        public static readonly BlockData ObsidianBlock = new BlockData(ItemId.Obsidian);
    }
}
