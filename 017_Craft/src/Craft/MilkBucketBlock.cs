using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;

namespace Craft
{
    public class MilkBucketBlock : BucketBlock
    {
        public override ItemId ItemId => ItemId.Milk_Bucket;

        public MilkBucketBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 50;
        }
    }
}
