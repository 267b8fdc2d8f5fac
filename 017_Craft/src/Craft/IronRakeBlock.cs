using WELDAZO.CraftLib;

namespace Craft
{
    public class IronRakeBlock : RakeBlock
    {
        public override ItemId ItemId => ItemId.Iron_Hoe;

        public IronRakeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
