using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondRakeBlock : RakeBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Hoe;

        public DiamondRakeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
