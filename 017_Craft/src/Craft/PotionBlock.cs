using WELDAZO.CraftLib;

namespace Craft
{
    public class PotionBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Potion;

        public PotionBlock() : base(75)
        {
        }
    }
}
