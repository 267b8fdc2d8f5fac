using WELDAZO.CraftLib;

namespace Craft
{
    public class BlazePowderBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Blaze_Powder;

        public BlazePowderBlock() : base(176)
        {
        }
    }
}
