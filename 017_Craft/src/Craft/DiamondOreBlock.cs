using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Ore;
    }
}
