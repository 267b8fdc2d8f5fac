using WELDAZO.CraftLib;

namespace Craft
{
    public class IronMacheteBlock : MacheteBlock
    {
        public override ItemId ItemId => ItemId.Iron_Sword;

        public IronMacheteBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 211;
        }
    }
}
