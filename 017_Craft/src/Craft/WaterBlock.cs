using WELDAZO.CraftLib;

namespace Craft
{
    public class WaterBlock : FluidBlock
    {
        public WaterBlock() : base(7)
        {
        }

        public override ItemId ItemId => ItemId.Flowing_Water;
    }
}
