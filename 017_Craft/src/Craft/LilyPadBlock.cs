using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A lily pad: a leaf lying flat at the bottom of its cell, on the water below.
    /// </summary>
    public class LilyPadBlock : Block
    {
        public override ItemId ItemId => ItemId.Lily_Pad;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0f;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = 14;
            PlaceSoundMaterial = "Grass";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Grass";
            FootstepSoundMaterial = "None";
        }

        public override int Height(int value) => 0;

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateHorizontalFlatVertices(value, x, y, z, 0f, 0f, 0f, 0f, 1f / 64f, Color.White, DefaultTextureSlot, geometry.AlphaTestSubsetsByFace);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
