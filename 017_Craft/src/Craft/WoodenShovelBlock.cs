using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenShovelBlock : ShovelBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Shovel;

        public WoodenShovelBlock() : base(0, 16)
        {
        }
    }
}
