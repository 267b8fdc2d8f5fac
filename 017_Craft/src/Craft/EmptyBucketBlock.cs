using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;

namespace Craft
{
    public class EmptyBucketBlock : BucketBlock
    {
        public override ItemId ItemId => ItemId.Bucket;

        public EmptyBucketBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 50;
        }
    }
}
