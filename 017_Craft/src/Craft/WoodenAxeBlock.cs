using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenAxeBlock : AxeBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Axe;

        public WoodenAxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
