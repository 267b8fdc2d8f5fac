using WELDAZO.CraftLib;

namespace Craft
{
    public class RedstoneOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Redstone_Ore;
    }
}
