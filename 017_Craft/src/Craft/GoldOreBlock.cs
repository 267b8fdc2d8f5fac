using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Gold_Ore;
    }
}
