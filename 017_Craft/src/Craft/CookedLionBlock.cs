using WELDAZO.CraftLib;

namespace Craft
{
    public class CookedLionBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Cooked_Lion;

        public CookedLionBlock() : base(251)
        {
        }
    }
}
