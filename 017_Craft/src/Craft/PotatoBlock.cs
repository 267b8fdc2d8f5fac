using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Potatoes growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class PotatoBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Potato_Block;

        public override int TypeCount => 8;

        public PotatoBlock() : base(14)
        {
        }
    }
}
