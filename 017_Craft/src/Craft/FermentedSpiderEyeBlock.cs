using WELDAZO.CraftLib;

namespace Craft
{
    public class FermentedSpiderEyeBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Fermented_Spider_Eye;

        public FermentedSpiderEyeBlock() : base(75)
        {
        }
    }
}
