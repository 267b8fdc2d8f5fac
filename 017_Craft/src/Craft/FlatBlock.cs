using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A sheet flat against the side of the block behind it (a ladder, a garland, a painting). The
    /// data keeps in bits 0-1 the face of that block it hangs on.
    /// </summary>
    public abstract class FlatBlock : Block
    {
        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);

        /// <summary>
        /// Hung on the side face it is put against; on a top or a bottom face it cannot be placed
        /// (Value 0).
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            int face = raycastResult.CellFace.Face;
            return new BlockPlacementData
            {
                Value = face < 4 ? Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(Terrain.ExtractData(value), face)) : 0,
                CellFace = raycastResult.CellFace
            };
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateVerticalFlatVertices(this, geometry, value, x, y, z);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
