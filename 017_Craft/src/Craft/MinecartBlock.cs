using WELDAZO.CraftLib;

namespace Craft
{
    public class MinecartBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Minecart;

        public MinecartBlock() : base(75)
        {
        }
    }
}
