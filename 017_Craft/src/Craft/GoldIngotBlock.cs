using WELDAZO.CraftLib;

namespace Craft
{
    public class GoldIngotBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Gold_Ingot;

        public GoldIngotBlock() : base(176)
        {
        }
    }
}
