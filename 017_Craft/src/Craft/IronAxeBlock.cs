using WELDAZO.CraftLib;

namespace Craft
{
    public class IronAxeBlock : AxeBlock
    {
        public override ItemId ItemId => ItemId.Iron_Axe;

        public IronAxeBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 231;
        }
    }
}
