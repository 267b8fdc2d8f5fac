using WELDAZO.CraftLib;

namespace Craft
{
    public class LeadBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Lead;

        public LeadBlock() : base(75)
        {
        }
    }
}
