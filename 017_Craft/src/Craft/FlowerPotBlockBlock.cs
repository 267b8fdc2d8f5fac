/*
 * Defines a flower pot block whose data byte records the plant it holds: the low four bits give
 * the plant kind and the high four bits its variant. Initialize builds a mesh and a collision box
 * for each kind and variant it covers, indexed directly by that byte. The drawing and collision
 * methods look these entries up by the value's data. Use writes a new byte when the miner's active
 * item is a supported plant and the pot is empty, and GetPlant decodes such a byte back into an
 * item and variant. GetPlacementValue returns a default placement over a list of unsuitable
 * blocks.
 */
namespace Craft
{
    using Core;
    using Core.Graphics;
    using WELDAZO.CraftLib;
    using WELDAZO.TCraft;
    using WELDAZO.TCraft.Blocks;
    using WELDAZO.TCraft.Helpers;
    using WELDAZO.TCraft.Mesh;
    using XCraft.Craft.Extensions;
    using XCraft.Craft.Items.Blocks;

    public class FlowerPotBlockBlock : Block
    {
        public const int Index = (int)ItemId.Flower_Pot_Block;

        /// <summary>
        /// Both arrays are indexed by the whole data byte, 0 to 255; entries that Initialize does
        /// not build stay null.
        /// </summary>
        private BlockMesh[] _blockMesh = new BlockMesh[256];
        private BoundingBox[][] _collisionBoxes = new BoundingBox[256][];
        /// <summary>
        /// Indexed by face number; entry 4 differs from the other five.
        /// </summary>
        private int[] _textCoords = { 185, 185, 185, 185, 214, 185 };

        public override ItemId ItemId => ItemId.Flower_Pot_Block;

        public override unsafe void Initialize()
        {
            base.Initialize();
            var bDataBase = new BlockData((ItemId)(short)BlockIndex, 0, 6, 6);
            for (var a = 0; a <= 11; a++)
            {
                // Kind 1 gets 9 variants, kind 3 gets 6, and each other kind from 0 to 11 gets
                // one, 25 meshes in all.
                var variantCount = a == 3 ? 6 : a == 1 ? 9 : 1;
                for (var i = 0; i < variantCount; i++)
                {
                    var bData = bDataBase;
                    // Kind in the low nibble and variant in the high nibble, so kind 3 variant 5
                    // gives 3 | (5 << 4) = 83.
                    bData.AdditionalData = (byte)(a | (i << 4));
                    var data = Terrain.ExtractData(FromTCraft(&bData));
                    // Masking to a byte keeps the index inside the 256-entry tables.
                    var meshIndex = data & 0xff;
                    _blockMesh[meshIndex] = MeshBuilder.CreateMesh(new[] { bData }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                    // The collision box is the mesh's own bounds, so a pot's collision follows the
                    // shape of its plant.
                    _collisionBoxes[meshIndex] = new[] { _blockMesh[meshIndex].CalculateBoundingBox() };
                }
            }
            Hardness = 0;
            DefaultIconBlockOffset = new Vector3(0, 0.5f, 0);
            DefaultIconViewScale = 2;
            FirstPersonScale = 0.4f;
            FirstPersonOffset = new Vector3(-0.65f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(0, 60, 0);
            InHandOffset = Vector3.Zero;
            InHandRotation = new Vector3(0, 0, 45);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            // AdditionalData is passed in as the data field, and Initialize and the lookups below
            // rely on reading it back through ExtractData.
            return Terrain.MakeBlockValue((short)bdata->ItemId, 0, bdata->AdditionalData, bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
            bdata->AdditionalData = (byte)Terrain.ExtractData(v);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            int data = Terrain.ExtractData(value);

            // Data outside the table, or data with no built entry, falls back to the base
            // collision boxes.
            if (data < _collisionBoxes.Length && _collisionBoxes[data] != null)
            {
                return _collisionBoxes[data];
            }

            return base.GetCustomCollisionBoxes(terrain, value);
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            if (data < _blockMesh.Length && _blockMesh[data] != null)
            {
                // Data with no built mesh draws nothing; built pots go to the alpha-tested subset.
                generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[data], Color.White, null, geometry.SubsetAlphaTest);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Always draws entry 0, the byte Use treats as an empty pot, whatever the value holds.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var c = default(BlockPlacementData);
            // The cell value here and the block below are both taken at the cell GetOppositeCell
            // returns for the hit face.
            var cellValue = subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell());
            var bData = BlockData.ToTCraft(cellValue);
            var blockPos = subsystemTerrain.World.GetBlockDataPosition(raycastResult.CellFace.GetOppositeCell(), false);
            var bDataDown = blockPos.Down().BlockData;
            // Placement fails if the block below is not collidable or is one of the listed kinds;
            // only the Carpet test checks the target cell itself instead of the one below.
            if (!bDataDown.IsCollidable || Is.Stairs(bDataDown.ItemId) || Is.FenceGate(bDataDown.ItemId) || Is.TrapDoorType(bDataDown.ItemId) || bDataDown.ItemId == ItemId.Flower_Pot_Block ||
                                       bDataDown.ItemId == ItemId.Ice || bDataDown.ItemId == ItemId.Glass || bDataDown.ItemId == ItemId.Cactus ||
                                       bDataDown.ItemId == ItemId.Leaves || bDataDown.ItemId == ItemId.Iron_Door || bDataDown.ItemId == ItemId.Wooden_door ||
                                       bDataDown.ItemId == ItemId.Bed || bDataDown.ItemId == ItemId.Crafting_Table ||
                                       bDataDown.ItemId == ItemId.Furnace || bDataDown.ItemId == ItemId.Chest || Is.TorchForAdheredBlock(bDataDown.ItemId) ||
                                       bDataDown.ItemId == ItemId.TNT || bDataDown.ItemId == ItemId.Glass_Pane || bData.ItemId == ItemId.Carpet)
            {
                // The default placement leaves both Value and CellFace at their default values.
                return c;
            }
            c.Value = value;
            c.CellFace = raycastResult.CellFace;
            return c;
        }

        /// <summary>
        /// plantDecorId is always the high nibble, and plantItemId stays Air unless the low nibble
        /// maps to a plant. Kinds 0, 4, 5 and 6, and anything above 11, return false. Data 83 gives
        /// Sapling with variant 5.
        /// </summary>
        public static bool GetPlant(int additionalData, out ItemId plantItemId, out byte plantDecorId)
        {
            plantDecorId = (byte)(additionalData >> 4);
            plantItemId = ItemId.Air;
            switch (additionalData & 0xf)
            {
                case 1:
                    plantItemId = ItemId.Flower;
                    break;
                case 2:
                    plantItemId = ItemId.Dandelion;
                    break;
                case 3:
                    plantItemId = ItemId.Sapling;
                    break;
                case 7:
                    plantItemId = ItemId.Red_Mushroom;
                    break;
                case 8:
                    plantItemId = ItemId.Brown_Mushroom;
                    break;
                case 9:
                    plantItemId = ItemId.Cactus;
                    break;
                case 10:
                    plantItemId = ItemId.Dead_Bush;
                    break;
                case 11:
                    plantItemId = ItemId.Shrub;
                    break;
                default:
                    return false;
            }
            return true;
        }

        public static bool Use(ComponentMiner cMiner, Vector3i blockWorldPos, SubsystemTerrain ssTerrain)
        {
            // With no held item there is nothing to plant.
            if (cMiner.ActiveItemInHand == null)
                return false;
            var blockPos = ssTerrain.World.GetBlockDataPosition(blockWorldPos, false);
            var data = blockPos.Chunk.GetBlock(blockPos.InChunkPos);
            // Both the kind and variant bits are tested. A pot that already holds a plant is left as it is.
            if ((data.AdditionalData & 255) != 0)
                return false;

            // id becomes the new data byte: the kind number, plus the held item's DecorId in the
            // high nibble for flowers and saplings only.
            int id;
            switch (cMiner.ActiveItemInHand.ItemId)
            {
                case ItemId.Flower:
                    id = 1;
                    id |= cMiner.ActiveItemInHand.DecorId << 4;
                    break;
                case ItemId.Dandelion:
                    id = 2;
                    break;
                case ItemId.Sapling:
                    id = 3;
                    id |= cMiner.ActiveItemInHand.DecorId << 4;
                    break;
                case ItemId.Red_Mushroom:
                    id = 7;
                    break;
                case ItemId.Brown_Mushroom:
                    id = 8;
                    break;
                case ItemId.Cactus:
                    id = 9;
                    break;
                case ItemId.Dead_Bush:
                    id = 10;
                    break;
                case ItemId.Shrub:
                    if (cMiner.ActiveItemInHand.DecorId == 0)
                    {
                        // Shrub variant 0 shares kind 10 with the dead bush, variant 2 gets kind
                        // 11, and any other variant is refused.
                        id = 10;
                    }
                    else if (cMiner.ActiveItemInHand.DecorId == 2)
                    {
                        id = 11;
                    }
                    else
                    {
                        return false;
                    }
                    break;
                default:
                    return false;
            }
            // Face and overlay directions are copied from the existing pot, and the kind byte goes
            // into the last argument.
            var newData = new BlockData(ItemId.Flower_Pot_Block, 0, data.FaceDirection, 5, 5, data.OverlayDirection, (byte)id);
            blockPos.Chunk.SetBlock(blockPos.InChunkPos, newData, false);
            // UseActiveItem is called only after the pot has been rewritten, and returning true
            // reports that the plant was placed.
            cMiner.Inventory.UseActiveItem(ItemAction.None);
            return true;
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // Each face takes the entry at its index, so slot 214 is the top's.
            return _textCoords[face];
        }
    }
}
