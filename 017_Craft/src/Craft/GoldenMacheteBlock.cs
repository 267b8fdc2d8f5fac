using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldenMacheteBlock : MacheteBlock
    {
        public override ItemId ItemId => ItemId.Golden_Sword;

        public GoldenMacheteBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 211;
        }
    }
}
