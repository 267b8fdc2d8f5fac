using WELDAZO.CraftLib;

namespace Craft
{
    public class IronShovelBlock : ShovelBlock
    {
        public override ItemId ItemId => ItemId.Iron_Shovel;

        public IronShovelBlock() : base(0, 16)
        {
        }
    }
}
