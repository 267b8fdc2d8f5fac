using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Wheat growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class CropsBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Crops;

        public override int TypeCount => 8;

        public CropsBlock() : base(14)
        {
        }
    }
}
