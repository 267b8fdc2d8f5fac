using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Beetroot growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class BeetrootBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Beetroot_Block;

        public override int TypeCount => 8;

        public BeetrootBlock() : base(14)
        {
        }
    }
}
