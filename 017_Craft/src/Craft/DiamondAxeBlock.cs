using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondAxeBlock : AxeBlock
    {
        public override ItemId ItemId => ItemId.Diamon_Axe;

        public DiamondAxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
