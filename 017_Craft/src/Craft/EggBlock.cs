using WELDAZO.CraftLib;

namespace Craft
{
    public class EggBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Spawn_Egg;

        public EggBlock() : base(75)
        {
        }
    }
}
