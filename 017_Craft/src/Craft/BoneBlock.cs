using WELDAZO.CraftLib;

namespace Craft
{
    public class BoneBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Bone;

        public BoneBlock() : base(75)
        {
        }
    }
}
