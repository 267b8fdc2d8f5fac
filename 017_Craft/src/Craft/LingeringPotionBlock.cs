using WELDAZO.CraftLib;

namespace Craft
{
    public class LingeringPotionBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Lingering_Potion;

        public LingeringPotionBlock() : base(75)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
