using Core;
using Core.Graphics;
using Craft;
using XCraft.Craft.Items.Types;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// A bucket, empty or full: an item drawn flat from its atlas, used rather than placed.
    /// </summary>
    public abstract class BucketBlock : ItemBaseDisplay
    {
        protected BucketBlock(AtlasNumber atlasNumber) : base(atlasNumber)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
