using WELDAZO.CraftLib;

namespace Craft
{
    public class DandelionBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Dandelion;

        public DandelionBlock() : base(14)
        {
        }
    }
}
