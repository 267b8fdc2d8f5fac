/*
 * Implements the redstone wire block: its physical and sound properties, the conversion between
 * the packed terrain cell value and the BlockData struct, collision, rendering, placement checks
 * and neighbour connection tests. Initialize must run before DrawBlock, because the in-world
 * drawing path uses the mesh it builds. Terrain vertices are produced by the geometry generator.
 * GetPlacementValue starts from the base result and overwrites its Value with 0 when the ground
 * below or the target cell fails a check. IsConnect and IsConnect2 are static and work only on
 * packed cell values.
 */
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft.Voxels;
using WELDAZO.CraftLib;
using Core;
using Core.Graphics;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;

namespace Craft
{
    public class RedstoneWireBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Redstone;

        /// <summary>
        /// Each member is a distinct power of two, so several can be OR-ed into one mask, e.g. West
        /// | East = 5, and Asc adds 16 on top.
        /// </summary>
        internal enum Dirs
        {
            West = 1,
            North = 2,
            East = 4,
            South = 8,
            Asc = 16,
        }

        private BlockMesh _blockMesh;

        public RedstoneWireBlock() : base(AtlasNumber.Second) { }



        /// <summary>
        /// One box covering the whole cell footprint but only 1/16 (0.0625) of its height;
        /// GetCustomCollisionBoxes returns this same array for every value.
        /// </summary>
        Core.BoundingBox[] _collisionBoxes = new BoundingBox[]
        {
                new BoundingBox(new Vector3(0f, 0f, 0f), new Vector3(1f, 1 / 16f, 1f))
        };

        /// <summary>
        /// Candidate texture slots for debris particles; four entries, with the index drawn by
        /// RandomManager.Next(0, 4) in CreateDebrisParticleSystem.
        /// </summary>
        int[] _textCoords = new int[] { 295, 296, 297, 298 };

        public override void Initialize()
        {
            base.Initialize();
            // The mesh holds a single BlockData carrying this block's id and 0 as its second
            // argument, in a one-cell volume shifted by half a unit on each axis.
            _blockMesh = MeshBuilder.CreateMesh(new[] { new BlockData((ItemId)BlockIndex, 0) }, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Core.Color.White, null, false);

            this.Hardness = 0f;
            this.DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            this.FirstPersonScale = 0.2f;
            this.FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            this.FirstPersonRotation = new Vector3(-10f, -5f, 0f);
            this.InHandRotation = new Vector3(0f, 0f, 45f);
            this.IsCollidable = false;
            this.IsFluidBlocker = false;
            this.IsTransparent = true;
            this.LightAttenuation = 1;
            // Evaluates to 295, the first entry of _textCoords, and is also the slot passed to
            // GenerateRedstoneWireVertices.
            this.DefaultTextureSlot = 294 + 1;
            this.PlaceSoundMaterial = "Common";
            this.ImpactSoundMaterial = "Wool";
            this.DestroySoundMaterial = "Common";
            this.FootstepSoundMaterial = "Wool";
        }

        /// <summary>
        /// The height is 1 for every value, matching the CodeHeight(1) written in ToTCraft.
        /// </summary>
        public override int Height(int value)
        {
            return 1;
        }

        /// <summary>
        /// Packs the id as contents, 0, ExtraData and StateData into one int; ToTCraft reads these
        /// parts back out of such a value.
        /// </summary>
        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, bdata->ExtraData, bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->ExtraData = (byte)Terrain.ExtractData(v);
            bdata->CodeHeight(1);
            // The byte casts here and for ExtraData keep only the low 8 bits of each extracted
            // field.
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return this._collisionBoxes;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateRedstoneWireVertices(x, y, z, value, this.DefaultTextureSlot, geometry.AlphaTestSubsetsByFace);
        }

        /// <summary>
        /// The result depends on the neighbour's id and its rotation, read from its data. Ids in
        /// the first group connect whatever the directions. Pistons connect unless their rotation
        /// equals dir2, so dir1 plays no part for them. Repeaters connect only when their rotation
        /// equals dir1 or dir2. Every other id returns false.
        /// </summary>
        public static bool IsConnect(int v, Direction dir1, Direction dir2)
        {
            int blockId = Terrain.ExtractContents(v);
            var blk = BlocksManager.Blocks[blockId];
            Direction rotation = (Direction)blk.GetRotation(Terrain.ExtractData(v));
            switch ((ItemId)blockId)
            {
                case ItemId.Redstone:
                case ItemId.Block_of_Redstone:
                case ItemId.Redstone_Torch_active:
                case ItemId.Redstone_Torch_inactive:
                case ItemId.Lever:
                case ItemId.Wooden_Button:
                case ItemId.Stone_Button:
                case ItemId.Redstone_Comparator:
                case ItemId.Wooden_Pressure_Plate:
                case ItemId.Stone_Pressure_Plate:
                case ItemId.Weighted_Pressure_Plate_Heavy:
                case ItemId.Weighted_Pressure_Plate_Light:
                case ItemId.Tripwire_Hook:
                case ItemId.Daylight_Sensor:
                    return true;

                case ItemId.Piston:
                case ItemId.Sticky_Piston:
                case ItemId.Piston_Extension:
                    return rotation != dir2;

                case ItemId.Redstone_Repeater_active:
                case ItemId.Redstone_Repeater_inactive:
                    return rotation == dir1 || rotation == dir2;
            }

            return false;
        }

        /// <summary>
        /// True only when v1 holds redstone and the given block reports itself transparent for
        /// blockValue; the id inside blockValue is not checked.
        /// </summary>
        public static bool IsConnect2(int v1, Block block, int blockValue)
        {
            var blockId = (ItemId)Terrain.ExtractContents(v1);
            return blockId == ItemId.Redstone && block.GetTransparent(blockValue);
        }

        public override BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
        {
            var texId = _textCoords[RandomManager.Next(0, 4)];
            return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, Color.White, texId);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Inventory, first- and third-person views and pickable drawing use the base renderer;
            // every other case draws the mesh built in Initialize.
            if (environmentData.IsInventory || environmentData.IsFirstPersonView || environmentData.IsThirdPersonView || environmentData.IsPickable)
            {
                base.DrawBlock(primitivesRenderer, value, color, size, ref matrix, environmentData);
            }
            else
            {
                BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh, color, size, ref matrix, environmentData, null);
            }
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // Returns the same slot for every face and value, separate from DefaultTextureSlot.
            return 66;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            BlockPlacementData placementValue = base.GetPlacementValue(subsystemTerrain, componentMiner, value, raycastResult);
            // The target cell is found from the raycast's CellFace, while the ground cell below
            // uses the base result's CellFace.
            int blkValue = subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell());
            var blkData = WELDAZO.TCraft.Blocks.BlockData.ToTCraft(blkValue);
            int downValue = subsystemTerrain.Terrain.GetCellValue(placementValue.CellFace.GetOppositeCell() - new Vector3i(0, 1, 0));
            var downData = WELDAZO.TCraft.Blocks.BlockData.ToTCraft(downValue);
            // Runs separately from the two lists below; any one failing check is enough to zero
            // the value.
            if (!WELDAZO.TCraft.Redstone.RedstoneSet.CouldWireBePlacedAbove(downData))
            {
                placementValue.Value = 0;
            }

            bool badGround = downData.ItemId == ItemId.Cactus
                || downData.ItemId == ItemId.Farmland
                || XCraft.Craft.Items.Blocks.Is.Crops(downData.ItemId)
                || downData.ItemId == ItemId.Glass
                || downData.ItemId == ItemId.SlopeGlass;

            // Flowers are rejected unless their DecorId is 2 or 3.
            bool badTarget = (XCraft.Craft.Items.Blocks.Is.Flower(blkData.ItemId) && blkData.DecorId != 2 && blkData.DecorId != 3)
                || blkData.ItemId == ItemId.Sapling
                || blkData.ItemId == ItemId.Sugar_Canes
                || blkData.ItemId == ItemId.Red_Mushroom
                || blkData.ItemId == ItemId.Brown_Mushroom
                || XCraft.Craft.Items.Blocks.Is.Crops(blkData.ItemId)
                || blkData.ItemId == ItemId.Vines
                || blkData.ItemId == ItemId.Dead_Bush
                || blkData.ItemId == ItemId.Lily_Pad
                || blkData.ItemId == ItemId.Piston_Head
                || blkData.ItemId == ItemId.Flowing_Water
                || blkData.ItemId == ItemId.Flowing_Lava
                || blkData.ItemId == ItemId.Observer;

            if (badGround || badTarget)
            {
                placementValue.Value = 0;
            }
            return placementValue;
        }

        public override int ConvertItemToBlockValue(Item item)
        {
            // Uses the three-argument overload, with the item's id, 0, and the value SetType
            // returns for its DecorId.
            return Terrain.MakeBlockValue((int)item.ItemId, 0, SetType(item.DecorId));
        }
    }
}
