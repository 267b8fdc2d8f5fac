using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A carpet in one of the palette's 16 colours (its type), like wool: a sheet on the block
    /// below that bodies walk through.
    /// </summary>
    public class CarpetBlock : PaintedCubeBlock
    {
        public override ItemId ItemId => ItemId.Carpet;

        public override int TypeCount => 16;

        public CarpetBlock() : base(90, true)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.8f;
            IsCollidable = false;
            DefaultTextureSlot = 233;
            ImpactSoundMaterial = "Wool";
            FootstepSoundMaterial = "Wool";
            ExplosionResilience = 0.5f;
            FireEncouragement = 0.6f;
            Flammability = 0.2f;
        }

        public override int Height(int value) => 0;

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateHorizontalFlatVertices(value, x, y, z, 0f, 0f, 0f, 0f, 1f / 16f, GetColor(value), GetFaceTextureSlot(4, value), geometry.AlphaTestSubsetsByFace);
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
