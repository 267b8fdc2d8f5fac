/*
 * Defines a portal block that cannot be collided with but has collision behaviour, draws one
 * prebuilt mesh in the alpha-test subset, treats every face as transparent, reports a height of 1
 * and emits light level 11 for any value.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using XCraft.Craft.Controllers;
using Matrix = Core.Matrix;

namespace Craft
{
    public class PortalBlock : Block
    {
        private BlockMesh _blockMesh;

        public override ItemId ItemId => ItemId.Portal;

        public override void Initialize()
        {
            base.Initialize();

            var bdata = new BlockData((short)BlockIndex, 0);
            // The mesh is built once from data 0 and reused for every value, both in terrain and
            // when drawn as an item.
            _blockMesh = MeshBuilder.CreateMesh(new[] { bdata }, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);

            // Entities walk into the block, which triggers its collision behaviour.
            HasCollisionBehavior = true;
            // Not collidable, so the block does not stop movement through its cell.
            IsCollidable = false;
            Hardness = 0.3f;
            FirstPersonScale = 0.4f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(0f, -40f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsFluidBlocker = false;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            // Overrides the 128 assigned earlier; 271 is the slot that stays in effect.
            DefaultTextureSlot = 271;
        }

        public override int Height(int value)
        {
            return 1;
        }

        public override int GetEmittedLightAmount(int value)
        {
            // The light level is the same for every value.
            return 11;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh, Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix,
            DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh, color, size, ref matrix, environmentData);
        }
    }
}
