using WELDAZO.CraftLib;

namespace Craft
{
    public class GunpowderBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Gunpowder;

        public GunpowderBlock() : base(75)
        {
        }
    }
}
