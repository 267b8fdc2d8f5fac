using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of bricks, like the stone brick stairs but for its hardness.
    /// </summary>
    public class BrickStairsBlock : StoneBrickStairsBlock
    {
        public override ItemId ItemId => ItemId.Brick_Stairs;

        public BrickStairsBlock() : base(new[] { 45 })
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
        }
    }
}
