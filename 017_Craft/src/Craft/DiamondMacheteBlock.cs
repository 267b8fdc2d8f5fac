using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondMacheteBlock : MacheteBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Sword;

        public DiamondMacheteBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 211;
        }
    }
}
