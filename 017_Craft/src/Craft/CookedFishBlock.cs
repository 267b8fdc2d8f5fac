using WELDAZO.CraftLib;

namespace Craft
{
    public class CookedFishBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Cooked_Fish;

        public CookedFishBlock() : base(206)
        {
        }
    }
}
