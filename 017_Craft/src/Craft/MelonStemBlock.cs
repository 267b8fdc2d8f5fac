using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A melon stem growing: its type is the stage, 7 when ripe (DropSet).
    /// </summary>
    public class MelonStemBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Melon_Stem;

        public override int TypeCount => 8;

        public MelonStemBlock() : base(14)
        {
        }
    }
}
