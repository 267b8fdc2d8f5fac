using WELDAZO.CraftLib;

namespace Craft
{
    public class GhastTearBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Ghast_Tear;

        public GhastTearBlock() : base(75)
        {
        }
    }
}
