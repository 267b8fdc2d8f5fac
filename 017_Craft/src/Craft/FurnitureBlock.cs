using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    /// <summary>
    /// A piece of furniture; its type is the slot of its design in the world's
    /// SubsystemFurnitureBlockBehavior, whose look the mesher builds.
    /// </summary>
    public class FurnitureBlock : Block
    {
        public override ItemId ItemId => ItemId.Furniture;

        public override void Initialize()
        {
            base.Initialize();
            IsTransparent = true;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            FurnitureDesign design = generator.SubsystemTerrain?.Project?.FindSubsystem<SubsystemFurnitureBlockBehavior>()?.FurnitureDesigns[GetType(Terrain.ExtractData(value)) & 255];
            BlockMesh mesh = MeshBuilder.CreateMesh(new[] { BlockData.ToTCraft(value) }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, design?.FurnitureInfo);
            generator.GenerateNewMeshVertices(x, y, z, value, mesh, Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size), ref matrix, color, color, environmentData);
        }
    }
}
