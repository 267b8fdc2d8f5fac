using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenRakeBlock : RakeBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Hoe;

        public WoodenRakeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
