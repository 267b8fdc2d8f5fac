using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A block of diamond, as hard as the block of iron (BlockMap), changing only the ItemId it reports.
    /// </summary>
    public class BlockOfDiamondBlock : BlockOfIronBlock
    {
        public override ItemId ItemId => ItemId.Block_of_Diamond;
    }
}
