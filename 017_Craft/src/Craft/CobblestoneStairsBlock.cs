using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of cobblestone, like the stone brick stairs but for its hardness.
    /// </summary>
    public class CobblestoneStairsBlock : StoneBrickStairsBlock
    {
        public override ItemId ItemId => ItemId.Cobblestone_Stairs;

        public CobblestoneStairsBlock() : base(new[] { 6 })
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
        }
    }
}
