using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    /// <summary>
    /// A plate lying on a block. Bit 0 of the data tells whether it is pressed; a pressed plate is
    /// 1 high, a released one 2 (the heights the redstone plate sets).
    /// </summary>
    public abstract class PressurePlateBlock : Block
    {
        private readonly BlockMesh[] _blockMesh = new BlockMesh[2];

        public override unsafe void Initialize()
        {
            base.Initialize();
            var bdata = new BlockData((ItemId)BlockIndex, 0);
            for (int pressed = 0; pressed < 2; pressed++)
            {
                bdata.CodeHeight(pressed == 1 ? 1 : 2);
                _blockMesh[pressed] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
            }
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, bdata->GetHeight() == 1 ? 1 : 0, bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->CodeHeight((Terrain.ExtractData(v) & 1) != 0 ? 1 : 2);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// The plate goes, released, on top of a block that can carry wire.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData { CellFace = raycastResult.CellFace };
            if (raycastResult.CellFace.Face == 4 && WELDAZO.TCraft.Redstone.RedstoneSet.CouldWireBePlacedAbove(BlockData.ToTCraft(raycastResult.Value)))
                result.Value = Terrain.MakeBlockValue(BlockIndex);
            return result;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[Terrain.ExtractData(value) & 1], Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }
    }
}
