using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The void, a solid cube in no inventory (BlockMap).
    /// </summary>
    public class VoidBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Void;
    }
}
