/*
 * Base for full cube blocks: IsCube reports true, terrain faces go into the per-face opaque
 * subsets, and single-block drawing uses a cube scaled evenly by size.
 */
using Core;
using Core.Graphics;

namespace Craft
{
    public abstract class CubeBlock : Block
    {
        public override bool IsCube() => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCubeVertices(this, value, x, y, z, Core.Color.White, geometry.OpaqueSubsetsByFace);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Core.Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // The same colour is passed for both colour arguments, and the size is used for all
            // three axes.
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size), ref matrix, color, color, environmentData);
        }
    }
}
