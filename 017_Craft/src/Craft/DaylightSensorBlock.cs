/*
 * Defines a block drawn from prebuilt meshes, one for each data value 0 and 1. Initialize builds
 * the meshes once, and each block value then looks up its mesh by its data bits. Collision,
 * terrain geometry and hand-held drawing all read the arrays that Initialize fills, so Initialize
 * must run before any of them. Every placed instance reports height 6 and reports all its faces as
 * transparent.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    public class DaylightSensorBlock : Block
    {
        /// <summary>
        /// One shared box, taken from the mesh for data 0 in Initialize, is returned for every
        /// value whatever its data.
        /// </summary>
        private Core.BoundingBox[] _collisionBoxes = new Core.BoundingBox[1];

		private BlockMesh[] _blockMesh;

        public override ItemId ItemId => ItemId.Daylight_Sensor;

        public override int TypeCount => 2;

        public override void Initialize()
        {
            base.Initialize();
            // There is one mesh per data value; with TypeCount 2 the loop builds indices 0 and 1,
            // and GenerateTerrainVertices reads them by the same index.
            _blockMesh = new BlockMesh[TypeCount];
            for (int i = 0; i < TypeCount; i++)
            {
                _blockMesh[i] = MeshBuilder.CreateMesh(new BlockData[1]
                {
                    new BlockData((ItemId) BlockIndex, (byte) i, 6)
                }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f));
            }

            // This must follow the mesh loop, since the box is computed from mesh 0.
            _collisionBoxes[0] = _blockMesh[0].CalculateBoundingBox();
            Hardness = 0.2f;
            HarvestTools = new ToolType[2]
            {
                ToolType.None,
                ToolType.Axe
            };
            DefaultIconBlockOffset = new Vector3(0f, 0.2f, 0f);
            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.35f);
            FirstPersonRotation = new Vector3(20f, 0f, 5f);
            InHandOffset = new Vector3(-0.15f, 0.12f, -0.1f);
            InHandRotation = new Vector3(60f, 0f, 0f);
            IsTransparent = true;
            LightAttenuation = 1;
            ObjectShadowStrength = 0f;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1f;
            DefaultTextureSlot = 341;
        }

        /// <summary>
        /// The height is fixed at 6 for any value, matching the height passed to BlockData in
        /// Initialize and the one coded in ToTCraft.
        /// </summary>
        public override int Height(int value)
        {
            return 6;
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            base.ToTCraft(v, bdata);
            bdata->CodeHeight(6);
        }

        public override Matrix GetMatrixForItemFrame()
        {
            // Adds a 90 degree turn about the X axis after the base item-frame matrix.
            return base.GetMatrixForItemFrame() * Matrix.CreateRotationX(MathUtils.DegToRad(90f));
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return _collisionBoxes;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            int data = Terrain.ExtractData(value);
			// Data of 2 or above has no mesh and produces no geometry.
			if (data < _blockMesh.Length)
			{
                generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[data], Color.White, null, geometry.SubsetOpaque);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Held and icon drawing always uses mesh 0, whatever the value.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }
    }
}
