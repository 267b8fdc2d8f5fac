using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldenAxeBlock : AxeBlock
    {
        public override ItemId ItemId => ItemId.Golden_Axe;

        public GoldenAxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
