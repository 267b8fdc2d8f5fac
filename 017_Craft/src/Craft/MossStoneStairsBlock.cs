using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of moss stone, like the stone brick stairs but for its hardness.
    /// </summary>
    public class MossStoneStairsBlock : StoneBrickStairsBlock
    {
        public override ItemId ItemId => ItemId.MossStone_Stairs;

        public MossStoneStairsBlock() : base(new[] { 6 })
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
        }
    }
}
