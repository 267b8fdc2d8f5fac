using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A block of emerald, as hard as the block of iron (BlockMap), changing only the ItemId it reports.
    /// </summary>
    public class BlockOfEmeraldBlock : BlockOfIronBlock
    {
        public override ItemId ItemId => ItemId.Block_of_Emerald;
    }
}
