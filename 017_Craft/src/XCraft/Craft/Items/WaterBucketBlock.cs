/*
 * Sets up a bucket item from the second atlas at texture slot 50. Its use sound is chosen by the
 * project: "WaterBucket" normally, and "WaterBucketInNether" when the project's IsNether is true.
 * Any other sound type, or a null terrain, goes to the base lookup.
 */
using Craft;
using XCraft.Craft.Items.Types;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public class WaterBucketBlock : BucketBlock
    {
        public override ItemId ItemId => ItemId.Water_Bucket;

        public WaterBucketBlock() :
            base(AtlasNumber.Second)
        { }

        public override void Initialize()
        {
            base.Initialize();

            UseSoundMaterial = "WaterBucket";
            DefaultTextureSlot = 50;
        }

        public override string GetSoundMaterialName(SubsystemTerrain terrain, int value, Block.MaterialSoundType soundType)
        {
            // This check comes before terrain.Project is read below, so a null terrain never
            // reaches that dereference.
            if (terrain == null)
            {
                return base.GetSoundMaterialName(terrain, value, soundType);
            }
            // Only the Use sound varies by dimension.
            if (soundType != Block.MaterialSoundType.Use)
            {
                return base.GetSoundMaterialName(terrain, value, soundType);
            }
            if (!terrain.Project.IsNether)
            {
                return "WaterBucket";
            }
            return "WaterBucketInNether";
        }
    }
}
