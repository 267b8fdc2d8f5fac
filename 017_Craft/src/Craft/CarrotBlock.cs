using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Carrots growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class CarrotBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Carrot_Block;

        public override int TypeCount => 8;

        public CarrotBlock() : base(14)
        {
        }
    }
}
