/*
 * Slope class for the SlopeSpecial item whose DrawBlock and GenerateTerrainVertices are empty, so
 * it draws nothing itself.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class SpecialSlopeBlockFromTCraft : SlopeBlock
    {
        /// <summary>
        /// Shared index used by SpecialSlopeBlock when building meshes and block values.
        /// </summary>
        public const int IndexBlock = 225;
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeSpecial;

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
           
        }
    }
}
