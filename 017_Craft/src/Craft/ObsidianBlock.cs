using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Obsidian, the frame of the portals.
    /// </summary>
    public class ObsidianBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Obsidian;
    }
}
