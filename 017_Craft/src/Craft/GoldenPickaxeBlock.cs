using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldenPickaxeBlock : PickaxeBlock
    {
        public override ItemId ItemId => ItemId.Golden_Pickaxe;

        public GoldenPickaxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 230;
        }
    }
}
