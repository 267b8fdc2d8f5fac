using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Base for blocks drawn as crossed flat faces: terrain geometry uses face 0's texture in the
    /// alpha-tested subset, so transparent texels are cut out. Single-block drawing uses the flat
    /// block renderer.
    /// </summary>
    public abstract class CrossBlock : Block
    {
        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCrossfaceVertices(value, x, y, z, Core.Color.White, GetFaceTextureSlot(0, value), geometry.SubsetAlphaTest, 1f);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Core.Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
