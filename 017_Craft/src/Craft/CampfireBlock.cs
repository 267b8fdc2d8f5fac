/*
 * Defines a campfire block whose state lives in bit 0 of the terrain data field, and converts it
 * to and from the packed BlockData form. Initialize builds one shared mesh and one collision box
 * from it, so every campfire renders and collides the same way whatever its value. When bit 0 is
 * clear, the block adds a crossed-face layer in the alpha-test subset and is reported as something
 * to avoid. Light emission is 15 only when the whole data field is 0. Placement always writes data
 * 0.
 */
using WELDAZO.TCraft.Helpers;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft.Redstone;
using Core;
using Core.Graphics;

namespace Craft
{
    public class CampfireBlock : Block
    {
        Core.BoundingBox[] _collisionBoxes;
        BlockMesh _blockMesh;

        public override ItemId ItemId => ItemId.Campfire;

        public override void Initialize()
        {
            base.Initialize();
            // The mesh template uses AdditionalData 1, the same field ToTCraft fills from bit 0.
            var fire = new BlockData(ItemId.Campfire, 0) { AdditionalData = 1 };
            _blockMesh = MeshBuilder.CreateMesh(
                new[] { fire },
                Vector3i.One,
                Matrix.CreateTranslation(0.5f, 0.5f, 0.5f),
                false,
                true,
                false,
                false,
                Color.White,
                null
                );
            // Computed once from the mesh, and GetCustomCollisionBoxes returns this same array for
            // every value, so callers must not modify it.
            _collisionBoxes = new[] { _blockMesh.CalculateBoundingBox() };

            DefaultIconBlockOffset = new Core.Vector3(0f, 0.3f, 0f);
            DefaultIconViewOffset = new Core.Vector3(1f);
            DefaultIconViewScale = 1f;
            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Core.Vector3(-0.8f, -0.5f, -1.35f);
            InHandRotation = new Core.Vector3(30f, 0f, 0f);
            InHandOffset = new Core.Vector3(-0.3f, 0.07f, 0f);
            InHandScale = 0.3f;

            IsTransparent = true;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";

            ExplosionResilience = 2f;
            GetCanBeIgnitedWithFlintAndSteel = false;
            SilkTouch = true;

            DefaultTextureSlot = 152;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            // Data is SetLit(0, AdditionalData), so AdditionalData is expected to be 0 or 1; for
            // example, 1 gives data 1, while 3 would also set bit 1.
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetLit(0, bdata->AdditionalData), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            var data = Terrain.ExtractData(v);

            bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
            bdata->AdditionalData = (byte)GetLit(data);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// Clears bit 0 and ORs in lit, leaving the other bits intact: SetLit(6, 1) = 7 and
        /// SetLit(7, 0) = 6.
        /// </summary>
        public static int SetLit(int data, int lit) => (data & ~1) | lit;

        public static int GetLit(int data) => data & 1;

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return _collisionBoxes;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh, Core.Color.White, null, geometry.SubsetOpaque);

            var data = Terrain.ExtractData(value);
            // The opaque mesh is always generated; this extra crossed-face pass is added only when
            // bit 0 is clear.
            if (GetLit(data) == 0)
            {
                generator.GenerateCrossfaceVertices(value, x, y, z, Core.Color.White, 15 << 6, geometry.SubsetAlphaTest, 1);
            }

        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Core.Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh, color, size, ref matrix, environmentData);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            return new BlockPlacementData
            {
                CellFace = raycastResult.CellFace,
                Value = Terrain.MakeBlockValue(BlockIndex, 0, SetLit(0, 0))
            };
        }

        public override bool ShouldAvoid(int value)
        {
            // Avoided exactly when bit 0 is clear, the same condition that adds the crossed-face
            // pass.
            return GetLit(Terrain.ExtractData(value)) == 0;
        }

        public override int GetEmittedLightAmount(int value)
        {
            var lit = Terrain.ExtractData(value);
            // Tests the entire data value rather than bit 0, so 15 is returned only when data is
            // exactly 0.
            return lit == 0 ? 15 : 0;
        }
    }
}
