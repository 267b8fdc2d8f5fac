using WELDAZO.CraftLib;

namespace Craft
{
    public class OakWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Oak_Wood_Stairs;

        public OakWoodStairsBlock() : base(24)
        {
        }
    }
}
