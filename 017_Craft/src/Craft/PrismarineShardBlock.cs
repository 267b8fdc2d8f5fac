using WELDAZO.CraftLib;

namespace Craft
{
    public class PrismarineShardBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Prismarine_Shard;

        public PrismarineShardBlock() : base(176)
        {
        }
    }
}
