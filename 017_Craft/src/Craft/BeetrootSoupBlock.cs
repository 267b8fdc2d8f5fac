using WELDAZO.CraftLib;

namespace Craft
{
    public class BeetrootSoupBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Beetroot_Soup;

        public BeetrootSoupBlock() : base(196)
        {
        }
    }
}
