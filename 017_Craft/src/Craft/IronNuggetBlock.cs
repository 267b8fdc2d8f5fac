using WELDAZO.CraftLib;

namespace Craft
{
    public class IronNuggetBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Iron_nugget;

        public IronNuggetBlock() : base(176)
        {
        }
    }
}
