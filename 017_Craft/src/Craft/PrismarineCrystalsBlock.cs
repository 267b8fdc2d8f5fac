using WELDAZO.CraftLib;

namespace Craft
{
    public class PrismarineCrystalsBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Prismarine_Crystals;

        public PrismarineCrystalsBlock() : base(176)
        {
        }
    }
}
