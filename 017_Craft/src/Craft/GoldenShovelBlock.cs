using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldenShovelBlock : ShovelBlock
    {
        public override ItemId ItemId => ItemId.Golden_Shovel;

        public GoldenShovelBlock() : base(0, 16)
        {
        }
    }
}
