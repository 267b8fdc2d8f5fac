using WELDAZO.CraftLib;

namespace Craft
{
    public class MagmaCreamBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Magma_Cream;

        public MagmaCreamBlock() : base(75)
        {
        }
    }
}
