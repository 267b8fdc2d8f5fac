using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    /// <summary>
    /// A torch standing on the block below it or hanging on the side of a block. The data keeps
    /// in bits 0-2 the direction of the block it rests on: North to West for a wall torch, None
    /// for a standing one (the redstone torch reads the same direction as its input).
    /// </summary>
    public abstract class TorchBlock : Block
    {
        private readonly BlockMesh[] _blockMesh = new BlockMesh[8];
        private readonly Core.BoundingBox[][] _collisionBoxes = new Core.BoundingBox[8][];

        public override unsafe void Initialize()
        {
            base.Initialize();
            var bdata = new BlockData((ItemId)BlockIndex, 0);
            foreach (var overlay in new[] { Direction.North, Direction.East, Direction.South, Direction.West, Direction.None })
            {
                bdata.OverlayDirection = overlay;
                int index = Terrain.ExtractData(FromTCraft(&bdata)) & 7;
                _blockMesh[index] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                _collisionBoxes[index] = new Core.BoundingBox[1] { _blockMesh[index].CalculateBoundingBox() };
            }
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, (int)bdata->OverlayDirection & 7, bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            var overlay = (Direction)(Terrain.ExtractData(v) & 7);
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->OverlayDirection = overlay <= Direction.West ? overlay : Direction.None;
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// On the top of a block the torch stands; on a side it hangs from that block; under a
        /// block, or on anything but a solid cube, it cannot be placed (Value 0).
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData { CellFace = raycastResult.CellFace };
            var support = BlockData.ToTCraft(raycastResult.Value);
            int face = raycastResult.CellFace.Face;
            if (face == 5 || !support.IsCollidable || !support.Block.IsCube())
                return result;

            var bdata = BlockData.ToTCraft(value);
            bdata.OverlayDirection = face == 4 ? Direction.None : (Direction)CellFace.OppositeFace(face);
            result.Value = bdata.FromTCraft();
            return result;
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return _collisionBoxes[Terrain.ExtractData(value) & 7] ?? base.GetCustomCollisionBoxes(terrain, value);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var mesh = _blockMesh[Terrain.ExtractData(value) & 7];
            if (mesh != null)
                generator.GenerateNewMeshVertices(x, y, z, value, mesh, Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[(int)Direction.None], color, size, ref matrix, environmentData);
        }
    }
}
