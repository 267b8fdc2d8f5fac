using WELDAZO.CraftLib;

namespace Craft
{
    public class CoalOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Coal_Ore;
    }
}
