using WELDAZO.CraftLib;

namespace Craft
{
    public class JungleWoodStairsBlock : WoodenStairsBlock
    {
        public override ItemId ItemId => ItemId.Jungle_Wood_Stairs;

        public JungleWoodStairsBlock() : base(27)
        {
        }
    }
}
