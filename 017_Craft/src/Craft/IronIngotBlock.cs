using WELDAZO.CraftLib;

namespace Craft
{
    public class IronIngotBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Iron_Ingot;

        public IronIngotBlock() : base(176)
        {
        }
    }
}
