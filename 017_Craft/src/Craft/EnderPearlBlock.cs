using WELDAZO.CraftLib;

namespace Craft
{
    public class EnderPearlBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Ender_Pearl;

        public EnderPearlBlock() : base(75)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
