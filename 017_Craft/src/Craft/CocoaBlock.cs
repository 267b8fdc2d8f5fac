/*
 * Defines a cocoa block that stores a type above two rotation bits and draws one of twelve
 * prebuilt meshes chosen by both. Initialize builds the type-by-rotation table by sending each
 * record through FromTCraft, and GenerateTerrainVertices reads it back with the same decoding.
 * GetPlacementValue starts from the base placement and adds a test on the block the raycast hit.
 */
namespace Craft
{
    using WELDAZO.TCraft.Helpers;
    using Core;
    using Core.Graphics;
    using XCraft.Craft.Items;
    using WELDAZO.CraftLib;
    using WELDAZO.TCraft;
    using WELDAZO.TCraft.Blocks;
    using WELDAZO.TCraft.Headers;
    using WELDAZO.TCraft.Mesh;
    using XCraft.Craft.Items.Blocks;
    using XCraft.Craft.Items.Types;

    public class CocoaBlock : ItemBaseDisplay
    {
        /// <summary>
        /// Indexed as [type, rotation] and filled only in Initialize, which must run before any
        /// geometry is generated.
        /// </summary>
        private BlockMesh[,] m_blockMesh;

        public override ItemId ItemId => ItemId.Cocoa;

        public override int TypeCount => 3;

        public CocoaBlock() : base(AtlasNumber.Second) { }

        public override unsafe void Initialize()
        {
            base.Initialize();
            m_blockMesh = new BlockMesh[TypeCount, 4];
            var bData = new BlockData((ItemId)(short)BlockIndex);
            for (var t = 0; t < TypeCount; t++)
            {
                bData.DecorId = (byte)t;
                for (var r = 0; r < 4; r++)
                {
                    bData.FaceDirection = (Direction)(byte)r;
                    bData.OverlayDirection = (Direction)(byte)r;
                    // The slot is found by encoding and then decoding the record, which matches
                    // how terrain values are decoded later.
                    var rotation = GetRotation(Terrain.ExtractData(FromTCraft(&bData)));
                    m_blockMesh[t, rotation] = MeshBuilder.CreateMesh(new[] { bData }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                }
            }
            Hardness = 0.2f;
            // Harvestable with ToolType.None or with an axe.
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            FirstPersonScale = 0.2f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(-10f, -5f, 0);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 89;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 15f;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            var face = CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection);
            // Type 1 at rotation 3 encodes as (1 << 2) | 3 = 7; GetType(7) gives 1 and
            // GetRotation(7) gives 3.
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

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            var type = GetType(data);
            var rotation = GetRotation(data);
            // A value that fails this test produces no geometry instead of a table lookup.
            if (type < 4 && rotation < 4 + 1)
            {
                generator.GenerateNewMeshVertices(x, y, z, value, m_blockMesh[type, rotation], Color.White, null, geometry.SubsetOpaque);
            }
        }

        public override BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
        {
            // The white color and texture slot 262 are fixed, so every type gives the same debris.
            return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, Color.White, 262);
        }

        public override int GetType(int data) => data >> 2;

        public override int SetType(int type) => type << 2;

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation)
        {
            // -4 clears only the two rotation bits, so the type part of data survives.
            return (data & -4) | (rotation & 3);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            // The base placement comes first, and the test below can only zero its value.
            var result = base.GetPlacementValue(subsystemTerrain, componentMiner, value, raycastResult);
            // The contents come from raycastResult.Value, the block that was hit, not from the
            // cell the cocoa would fill.
            var underID = (ItemId)(short)Terrain.ExtractContents(raycastResult.Value);
            Block underBlock = BlocksManager.Blocks[(short)underID];
            if (!Is.CanPutUpDecorationOnBlock(underID) || !underBlock.IsCube())
            {
                // The value becomes 0 when the hit block fails Is.CanPutUpDecorationOnBlock or is
                // not a cube; CellFace from the base result is kept.
                result.Value = 0;
            }
            return result;
        }

    }
}
