/*
 * Defines a flat, non-collidable tripwire block with no sounds. Its terrain geometry comes from
 * the generator's tripwire routine, and it draws nothing as an icon or held item. Its custom
 * collision box is a thin slab at the bottom of the cell. Placement is allowed only on top of a
 * collidable block or another tripwire, and IsConnect recognises two block ids.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;

namespace Craft
{
    public class TripwireBlock : Block
    {
        /// <summary>
        /// One box covering the cell's full width and depth and 0.0625, one sixteenth, of its
        /// height, starting from the bottom.
        /// </summary>
        private BoundingBox[] _collisionBoxes = new[]
        {
            new BoundingBox(new Vector3(0, 0, 0), new Vector3(1f, 0.0625f, 1f))
        };

        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Tripwire;

        public override void Initialize()
		{
            base.Initialize();
            DestructionDebrisScale = 0.35f;
            Hardness = 0f;
            FirstPersonScale = 0.4f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(0f, -40f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            // IsCollidable is false, yet GetCustomCollisionBoxes still returns the slab above.
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
            // Assigned after the earlier 128, so 280 is the slot that stays.
            DefaultTextureSlot = 280;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
		{
            return true;
        }

		public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
		{
			return _collisionBoxes;
        }

		public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry,
            int value, int x, int y, int z)
        {
            // Geometry comes from the generator's tripwire routine using the per-face alpha-test
            // subsets, not from a stored mesh.
            generator.GenerateTripwireVertices(x, y, z, value, geometry.AlphaTestSubsetsByFace);
        }

        /// <summary>
        /// The empty body means nothing is drawn for this block's icon or held item.
        /// </summary>
        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size,
            ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain,
            ComponentMiner componentMiner,
            int value, TerrainRaycastResult raycastResult)
        {
            // Default placement data, returned as is when placement is refused.
            BlockPlacementData placementData = default(BlockPlacementData);

            // Looks one cell below the cell given by GetOppositeCell of the hit face.
            BlockDataPosition down = subsystemTerrain.World
                .GetBlockDataPosition(raycastResult.CellFace.GetOppositeCell())
                .Down();

            BlockData downData = down.BlockData;
            // Placement is refused unless the block below is collidable or is itself a tripwire,
            // so tripwires can rest on other tripwires.
            if (!downData.IsCollidable && downData.ItemId != WELDAZO.CraftLib.ItemId.Tripwire)
            {
                return placementData;
            }

            // An accepted placement keeps the incoming value unchanged, along with the hit face.
            placementData.Value = value;
            placementData.CellFace = raycastResult.CellFace;
            return placementData;
        }

        public static bool IsConnect(int id)
        {
            // True only for ids 131 and 132.
            return id == 132 || id==131;
        }
    }
}
