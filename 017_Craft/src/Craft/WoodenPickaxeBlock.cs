using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenPickaxeBlock : PickaxeBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Pickaxe;

        public WoodenPickaxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 230;
        }
    }
}
