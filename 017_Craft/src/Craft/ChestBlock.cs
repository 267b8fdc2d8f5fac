using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// A chest, its front turned to the player who put it (data: the face 0 to 3 it fronts; as a
    /// TCraft block that is its facing).
    /// </summary>
    public class ChestBlock : Block
    {
        private static readonly BoundingBox Box = new BoundingBox(new Vector3(1f / 16f, 0f, 1f / 16f), new Vector3(15f / 16f, 14f / 16f, 15f / 16f));

        public override ItemId ItemId => ItemId.Chest;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2.5f;
            IsTransparent = true;
            DefaultTextureSlot = 26;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 2.5f;
        }

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            base.ToTCraft(v, bdata);
            bdata->DecorId = 0;
            bdata->FaceDirection = CellFace.ToTCraftFaceNorthSouth(GetRotation(Terrain.ExtractData(v)));
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetRotation(0, CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection)), bdata->StateData);
        }

        /// <summary>
        /// The front faces back toward the player.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            int face = CellFace.FromTCraftFaceNorthSouth(XCraft.Craft.Extensions.Extensions.Anti(WELDAZO.TCraft.Vector3Extension.ToDirection4(forward)));
            return new BlockPlacementData { Value = Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, face)), CellFace = raycastResult.CellFace };
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value) => new[] { Box };

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, Box), Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, BlocksManager.CreateBoxMesh(this, value, Box), color, size, ref matrix, environmentData);
        }
    }
}
