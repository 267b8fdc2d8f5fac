using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;

namespace Craft
{
    public class LavaBucketBlock : BucketBlock
    {
        public override ItemId ItemId => ItemId.Lava_Bucket;

        public LavaBucketBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 50;
        }
    }
}
