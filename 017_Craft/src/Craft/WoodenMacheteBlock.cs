using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenMacheteBlock : MacheteBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Sword;

        public WoodenMacheteBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 211;
        }
    }
}
