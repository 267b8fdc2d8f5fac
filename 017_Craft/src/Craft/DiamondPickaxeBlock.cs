using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondPickaxeBlock : PickaxeBlock
    {
        public override ItemId ItemId => ItemId.Diamon_Pickaxe;

        public DiamondPickaxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 230;
        }
    }
}
