using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// A hopper. Its data is where its spout points: 0 down, 1 to 4 the side faces 0 to 3; as a
    /// TCraft block that is its facing.
    /// </summary>
    public class HopperBlock : Block
    {
        public override ItemId ItemId => ItemId.Hopper;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 3f;
            HarvestTools = new[] { ToolType.Pickaxe };
            IsTransparent = true;
            DefaultTextureSlot = 226;
            PlaceSoundMaterial = "Anvil";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            base.ToTCraft(v, bdata);
            int data = Terrain.ExtractData(v);
            bdata->DecorId = 0;
            bdata->FaceDirection = data == 0 ? Direction.Down : CellFace.ToTCraftFaceNorthSouth(data - 1);
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            int data = bdata->FaceDirection < Direction.Up ? CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection) + 1 : 0;
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, data, bdata->StateData);
        }

        /// <summary>
        /// Put against a side of a block, the spout points into that block; else it points down.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            int face = raycastResult.CellFace.Face;
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(BlockIndex, 0, face < 4 ? CellFace.OppositeFace(face) + 1 : 0),
                CellFace = raycastResult.CellFace
            };
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCubeVertices(this, value, x, y, z, Color.White, geometry.AlphaTestSubsetsByFace);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size), ref matrix, color, color, environmentData);
        }
    }
}
