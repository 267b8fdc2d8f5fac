using WELDAZO.CraftLib;

namespace Craft
{
    public class IronPickaxeBlock : PickaxeBlock
    {
        public override ItemId ItemId => ItemId.Iron_Pickaxe;

        public IronPickaxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 230;
        }
    }
}
