using WELDAZO.CraftLib;

namespace Craft
{
    public class SpruceWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Spruce_Wood_Stairs;

        public SpruceWoodStairsBlock() : base(25)
        {
        }
    }
}
