using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldenRakeBlock : RakeBlock
    {
        public override ItemId ItemId => ItemId.Golden_Hoe;

        public GoldenRakeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
