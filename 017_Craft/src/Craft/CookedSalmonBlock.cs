using WELDAZO.CraftLib;

namespace Craft
{
    public class CookedSalmonBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Cooked_Salmon;

        public CookedSalmonBlock() : base(223)
        {
        }
    }
}
