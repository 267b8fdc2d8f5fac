using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using XCraft.Craft.Extensions;

namespace Craft
{
    /// <summary>
    /// The repeater slab. The data keeps in bits 0-1 the side its input is on (FaceDirection,
    /// North to West) and in bits 2-3 its delay setting (AdditionalData 0-3).
    /// </summary>
    public abstract class RedstoneRepeaterBlock : Block
    {
        private readonly BlockMesh[] _blockMesh = new BlockMesh[16];
        private readonly Core.BoundingBox[][] _collisionBoxes = new Core.BoundingBox[16][];

        public override unsafe void Initialize()
        {
            base.Initialize();
            var bdata = new BlockData((ItemId)BlockIndex, 0);
            for (int face = 0; face < 4; face++)
            {
                for (int delay = 0; delay < 4; delay++)
                {
                    bdata.FaceDirection = (Direction)face;
                    bdata.AdditionalData = (byte)delay;
                    int index = Terrain.ExtractData(FromTCraft(&bdata)) & 15;
                    _blockMesh[index] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                    _collisionBoxes[index] = new Core.BoundingBox[1] { _blockMesh[index].CalculateBoundingBox() };
                }
            }
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, ((int)bdata->FaceDirection & 3) | ((bdata->AdditionalData & 3) << 2), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->FaceDirection = (Direction)(data & 3);
            bdata->AdditionalData = (byte)((data >> 2) & 3);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// The repeater lies on a block that can carry wire, with its input toward the player and
        /// its output away from them.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData { CellFace = raycastResult.CellFace };
            var below = BlockData.ToTCraft(subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell() + Vector3i.Down));
            if (!WELDAZO.TCraft.Redstone.RedstoneSet.CouldWireBePlacedAbove(below))
                return result;

            var forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            var bdata = BlockData.ToTCraft(value);
            bdata.FaceDirection = forward.ToDirection4().Anti();
            result.Value = bdata.FromTCraft();
            return result;
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return _collisionBoxes[Terrain.ExtractData(value) & 15] ?? base.GetCustomCollisionBoxes(terrain, value);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return face != 5;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var mesh = _blockMesh[Terrain.ExtractData(value) & 15];
            if (mesh != null)
                generator.GenerateNewMeshVertices(x, y, z, value, mesh, Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }
    }
}
