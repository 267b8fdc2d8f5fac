using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A layer of snow an eighth of a block high, lying on the block below; bodies go through it.
    /// </summary>
    public class SnowBlock : Block
    {
        private const float LayerHeight = 0.125f;

        public override ItemId ItemId => ItemId.Snow;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.1f;
            HarvestTools = new[] { ToolType.None, ToolType.Shovel };
            IsCollidable = false;
            IsTransparent = true;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 0.5f;
        }

        public override int Height(int value) => 1;

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => face != 5;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCubeVertices(this, value, x, y, z, LayerHeight, LayerHeight, LayerHeight, LayerHeight, Color.White, Color.White, Color.White, Color.White, Color.White, -1, geometry.OpaqueSubsetsByFace);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size, LayerHeight * size, size), ref matrix, color, color, environmentData);
        }
    }
}
