using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A log; its type is the kind of wood (0 oak, 1 spruce, 2 birch, 3 jungle, 4 acacia, 5 dark oak).
    /// </summary>
    public class WoodBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Wood;
    }
}
