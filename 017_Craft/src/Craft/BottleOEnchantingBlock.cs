using WELDAZO.CraftLib;

namespace Craft
{
    public class BottleOEnchantingBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Bottle_o_Enchanting;

        public BottleOEnchantingBlock() : base(75)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }
    }
}
