using WELDAZO.CraftLib;

namespace Craft
{
    public class BirchWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Birch_Wood_Stairs;

        public BirchWoodStairsBlock() : base(26)
        {
        }
    }
}
