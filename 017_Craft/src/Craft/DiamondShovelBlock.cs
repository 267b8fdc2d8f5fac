using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondShovelBlock : ShovelBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Shovel;

        public DiamondShovelBlock() : base(0, 16)
        {
        }
    }
}
