using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldNuggetBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Gold_Nugget;

        public GoldNuggetBlock() : base(176)
        {
        }
    }
}
