using Core;
using Core.Graphics;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// A door fills two cells, one above the other. The data holds its rotation (bits 0-1), open
    /// (bit 2) and the upper half (bit 3).
    /// </summary>
    public abstract class DoorBlock : Block
    {
        public static bool IsBottomPart(int value) => (Terrain.ExtractData(value) & 8) == 0;

        public static bool GetOpen(int data) => (data & 4) != 0;

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);

        /// <summary>
        /// The panel, as thick as a trapdoor's, on the side its rotation names; opened, on the next
        /// side.
        /// </summary>
        public static BoundingBox GetBox(int data) => TrapdoorBlock.GetBox(4 | ((data + (GetOpen(data) ? 1 : 0)) & 3));

        /// <summary>
        /// The lower half, its panel on the side the player looks toward.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, (int)forward.ToDirection4())),
                CellFace = raycastResult.CellFace
            };
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value) => new[] { GetBox(Terrain.ExtractData(value)) };

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, GetBox(Terrain.ExtractData(value))), Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, BlocksManager.CreateBoxMesh(this, value, GetBox(0)), color, size, ref matrix, environmentData);
        }
    }
}
