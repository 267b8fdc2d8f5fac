using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of quartz, with the sandstone stairs' numbers (BlockMap).
    /// </summary>
    public class QuartzStairsBlock : SandstoneStairsBlock
    {
        public override ItemId ItemId => ItemId.Quartz_Stairs;

        public QuartzStairsBlock() : base(286, default(Color))
        {
        }
    }
}
