using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using XCraft.Craft.Items.Blocks;

namespace Craft
{
    /// <summary>
    /// A button fixed on any face of a block. The data keeps in bits 0-2 the direction of the block
    /// it is fixed on (OverlayDirection) and in bit 3 whether it is pressed; a pressed button is 1
    /// high, a released one 2 (the height the redstone button sets).
    /// </summary>
    public abstract class ButtonBlock : Block
    {
        private readonly BlockMesh[] _blockMesh = new BlockMesh[16];
        private readonly Core.BoundingBox[][] _collisionBoxes = new Core.BoundingBox[16][];

        public override unsafe void Initialize()
        {
            base.Initialize();
            var bdata = new BlockData((ItemId)BlockIndex, 0);
            for (int overlay = 0; overlay < 6; overlay++)
            {
                for (int height = 1; height <= 2; height++)
                {
                    bdata.OverlayDirection = (Direction)overlay;
                    bdata.CodeHeight(height);
                    int index = Terrain.ExtractData(FromTCraft(&bdata)) & 15;
                    _blockMesh[index] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                    _collisionBoxes[index] = new Core.BoundingBox[1] { _blockMesh[index].CalculateBoundingBox() };
                }
            }
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            int pressed = bdata->GetHeight() == 1 ? 8 : 0;
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, ((int)bdata->OverlayDirection & 7) | pressed, bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->OverlayDirection = (Direction)(data & 7);
            bdata->CodeHeight((data & 8) != 0 ? 1 : 2);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// True when the button sits on a full face of the stairs: their back, the top of
        /// upside-down stairs or the bottom of upright ones.
        /// </summary>
        public static bool CanPlaceAtStairs(BlockData button, BlockData stairs)
        {
            bool upsideDown = stairs.OverlayDirection == Direction.Up;
            return button.OverlayDirection == stairs.FaceDirection
                   || button.OverlayDirection == Direction.Down && upsideDown
                   || button.OverlayDirection == Direction.Up && !upsideDown;
        }

        /// <summary>
        /// True when the button sits on the full face of a slab: on top of an upper slab or under
        /// a lower one.
        /// </summary>
        public static bool CanPlaceAtSlab(BlockData button, BlockData slab)
        {
            bool upper = slab.OverlayDirection == Direction.Up;
            return button.OverlayDirection == Direction.Down && upper || button.OverlayDirection == Direction.Up && !upper;
        }

        /// <summary>
        /// The button goes on the face that was hit, released; it needs a solid cube there, or a
        /// full face of stairs or a slab.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData { CellFace = raycastResult.CellFace };
            var support = BlockData.ToTCraft(raycastResult.Value);
            var bdata = BlockData.ToTCraft(value);
            bdata.OverlayDirection = (Direction)CellFace.OppositeFace(raycastResult.CellFace.Face);
            bdata.CodeHeight(2);
            bool fits = Is.Stairs(support.ItemId) ? CanPlaceAtStairs(bdata, support)
                : Is.Slab(support.ItemId) ? CanPlaceAtSlab(bdata, support)
                : support.IsCollidable && support.Block.IsCube();
            if (fits)
                result.Value = bdata.FromTCraft();
            return result;
        }

        /// <summary>
        /// The face looking away from the block the button is fixed on.
        /// </summary>
        public override int GetRotation(int data)
        {
            return CellFace.OppositeFace(data & 7);
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return _collisionBoxes[Terrain.ExtractData(value) & 15] ?? base.GetCustomCollisionBoxes(terrain, value);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var mesh = _blockMesh[Terrain.ExtractData(value) & 15];
            if (mesh != null)
                generator.GenerateNewMeshVertices(x, y, z, value, mesh, Color.White, null, geometry.SubsetOpaque);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[(int)Direction.North], color, size, ref matrix, environmentData);
        }
    }
}
