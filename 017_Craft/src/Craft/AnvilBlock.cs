/*
 * Defines an anvil block whose terrain value packs a damage type and a four-way rotation into its
 * data bits. It draws the anvil from meshes prebuilt for every type and rotation. Initialize fills
 * a type-by-rotation mesh table, and the drawing methods and GetFaceTextureSlot decode type and
 * rotation from each value to pick their entry. FromTCraft and ToTCraft convert between terrain
 * values and BlockData records, and GetPlacementValue builds its result through the same
 * conversion. OnAnvilDamaged moves a placed anvil through its three types and removes it after the
 * last.
 */
namespace Craft
{
    using Core;
    using Core.Graphics;
    using WELDAZO.CraftLib;
    using WELDAZO.TCraft;
    using WELDAZO.TCraft.Blocks;
    using WELDAZO.TCraft.Headers;
    using WELDAZO.TCraft.Helpers;
    using WELDAZO.TCraft.Mesh;
    using XCraft.Craft.Extensions;
    using XCraft.Craft.Items;
    using XCraft.Craft.Items.Blocks;

    public class AnvilBlock : Block
    {
        /// <summary>
        /// Indexed as [type, rotation], filled by Initialize and read on every draw, so both
        /// drawing methods depend on Initialize having run.
        /// </summary>
        private BlockMesh[,] _blockMesh;
        /// <summary>
        /// One texture slot per type, shared by all faces; GetFaceTextureSlot indexes it with the
        /// type decoded from the value.
        /// </summary>
        private int[] _textCoords = new[] { 65, 66, 67 };

        public override ItemId ItemId => ItemId.Anvil;

        public override int TypeCount => 3;

        public override unsafe void Initialize()
        {
            base.Initialize();
            _blockMesh = new BlockMesh[TypeCount, 4];
            var bData = new BlockData((ItemId)(short)BlockIndex);
            for (var t = 0; t < TypeCount; t++)
            {
                bData.DecorId = (byte)t;
                for (var r = 0; r < 4; r++)
                {
                    bData.FaceDirection = (Direction)(byte)r;
                    bData.OverlayDirection = (Direction)(byte)r;
                    // The slot comes from encoding the record and decoding its rotation, so the
                    // table is keyed exactly as later terrain values are decoded, not by the loop
                    // counter.
                    var rotation = GetRotation(Terrain.ExtractData(FromTCraft(&bData)));
                    _blockMesh[t, rotation] = MeshBuilder.CreateMesh(new[] { bData }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                }
            }
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            FirstPersonOffset = new Vector3(-0.7f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(0, 70, 0);
            InHandOffset = new Vector3(-0.3f, 0.07f, 0f);
            InHandScale = 0.4f;
            InHandRotation = new Vector3(30, 0, 0);
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Anvil";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Solid";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 6000;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            var face = CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection);
            // The data field holds the type shifted above the two rotation bits; DecorId 2 at
            // rotation 1 gives (2 << 2) | 1 = 9.
            return Terrain.MakeBlockValue((short)bdata->ItemId, 0, SetType(bdata->DecorId) | SetRotation(0, face), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            var data = Terrain.ExtractData(v);
            var direction = CellFace.ToTCraftFaceNorthSouth(GetRotation(data));
            bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
            bdata->DecorId = (byte)GetType(data);
            bdata->FaceDirection = direction;
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }


        public override int GetType(int data)
        {
            // Everything above the two rotation bits, so data 9 gives type 2.
            return data >> 2;
        }

        public override int SetType(int type)
        {
            return type << 2;
        }

        public override int GetRotation(int data)
        {
            return data & 3;
        }

        public override int SetRotation(int data, int rotation)
        {
            // -4 clears the low two bits and keeps the type, and the rotation is masked to two
            // bits: SetRotation(9, 6) gives 8 | 2 = 10.
            return (data & -4) | (rotation & 3);
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            // Placed anvils go to the opaque subset even though the block is flagged transparent.
            generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[GetType(data), GetRotation(data)], Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            var data = Terrain.ExtractData(value);
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[GetType(data), GetRotation(data)], color, size, ref matrix, environmentData);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var f = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            var bdata = BlockData.ToTCraft(value);
            // The eye's forward vector is reduced to one of four directions and passed through
            // Anti; only the face direction of the held value changes, and CellFace comes from the
            // raycast as it is.
            bdata.FaceDirection = (f.ToDirection4()).Anti();
            return new BlockPlacementData { Value = bdata.FromTCraft(), CellFace = raycastResult.CellFace };
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            var data = Terrain.ExtractData(value);
            var type = GetType(data);
            return _textCoords[type];
        }

        /// <summary>
        /// Type 0 becomes 1 and type 1 becomes 2, both keeping their facing; type 2 is replaced by
        /// air and plays a destroy sound. Returns false only when an anvil is still there
        /// afterwards. A missing chunk, a block other than an anvil, or any other type returns true
        /// and changes nothing.
        /// </summary>
        public static bool OnAnvilDamaged(Vector3i worldPos, SubsystemTerrain subsystemTerrain, SubsystemSoundMaterials subsystemSoundMaterials)
        {
            var bdata = subsystemTerrain.World.GetBlockData(worldPos);
            var blockPos = subsystemTerrain.World.GetBlockDataPosition(worldPos, false);
            if (blockPos.Chunk != null && bdata.ItemId == ItemId.Anvil)
            {
                switch (bdata.DecorId)
                {
                    case 0:
                        blockPos.Chunk.SetBlock(blockPos.InChunkPos, new BlockData(ItemId.Anvil, 1, bdata.FaceDirection), false);
                        return false;
                    case 1:
                        blockPos.Chunk.SetBlock(blockPos.InChunkPos, new BlockData(ItemId.Anvil, 2, bdata.FaceDirection), false);
                        return false;
                    case 2:
                        blockPos.Chunk.SetBlock(blockPos.InChunkPos, new BlockData(ItemId.Air), false);
                        subsystemSoundMaterials.PlaySoundByType(bdata.ItemId, worldPos.ToV3(), 2f, MaterialSoundType.Destroy, "");
                        return true;
                }
            }
            return true;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override int GetHiddenSlotContent(Item item)
        {
            // An item with DecorId 0 reports TypeCount, which is 3; every other type uses the base
            // result.
            return item.DecorId == 0 ? TypeCount : base.GetHiddenSlotContent(item);
        }
    }
}
