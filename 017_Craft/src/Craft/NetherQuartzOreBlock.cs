using WELDAZO.CraftLib;

namespace Craft
{
    public class NetherQuartzOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Nether_Quartz_Ore;
    }
}
