using WELDAZO.CraftLib;

namespace Craft
{
    public class DarkOakWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Dark_Oak_Wood_Stairs;

        public DarkOakWoodStairsBlock() : base(30)
        {
        }
    }
}
