using WELDAZO.CraftLib;

namespace Craft
{
    public class SplashPotionBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Splash_Potion;

        public SplashPotionBlock() : base(75)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
