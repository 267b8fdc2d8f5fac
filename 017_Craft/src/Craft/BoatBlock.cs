using WELDAZO.CraftLib;

namespace Craft
{
    public class BoatBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Boat;

        public BoatBlock() : base(75)
        {
        }
    }
}
