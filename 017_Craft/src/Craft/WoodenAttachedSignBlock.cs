using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The wooden sign hung on the side of a block.
    /// </summary>
    public class WoodenAttachedSignBlock : AttachedSignBlock
    {
        public override ItemId ItemId => ItemId.Wall_Sign;
    }
}
