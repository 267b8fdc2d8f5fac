using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of nether brick, like the stone brick stairs but for its hardness.
    /// </summary>
    public class NetherBrickStairsBlock : StoneBrickStairsBlock
    {
        public override ItemId ItemId => ItemId.Nether_Brick_Stairs;

        public NetherBrickStairsBlock() : base(new[] { 283 })
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
        }
    }
}
