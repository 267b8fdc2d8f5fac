using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of red sandstone: the sandstone's, tinted as the red sandstone block is.
    /// </summary>
    public class RedSandstoneStairsBlock : SandstoneStairsBlock
    {
        public override ItemId ItemId => ItemId.Red_Sandstone_Stairs;

        public RedSandstoneStairsBlock() : base(58, new Color(150, 52, 48))
        {
        }
    }
}
