using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A cloud, a cube in the sky that is in no inventory (BlockMap).
    /// </summary>
    public class CloudBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Cloud;
    }
}
