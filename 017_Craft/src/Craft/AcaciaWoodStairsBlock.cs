using WELDAZO.CraftLib;

namespace Craft
{
    public class AcaciaWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Acacia_Wood_Stairs;

        public AcaciaWoodStairsBlock() : base(28)
        {
        }
    }
}
