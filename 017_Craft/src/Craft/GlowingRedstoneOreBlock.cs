using WELDAZO.CraftLib;

namespace Craft
{
    public class GlowingRedstoneOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Glowing_Redstone_Ore;
    }
}
