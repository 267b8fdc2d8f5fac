using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A pumpkin stem growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class PumpkinStemBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Pumpkin_Stem;

        public override int TypeCount => 8;

        public PumpkinStemBlock() : base(14)
        {
        }
    }
}
