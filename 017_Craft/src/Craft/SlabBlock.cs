using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// Half a block, in the lower or the upper half of its cell. Bit 0 of the data is set for the
    /// upper half, the bits above hold the type; each type has its texture slot and the full block
    /// two slabs of it make.
    /// </summary>
    public abstract class SlabBlock : Block
    {
        private readonly int[] _textureSlots;

        protected SlabBlock(int[] textureSlots)
        {
            _textureSlots = textureSlots;
        }

        /// <summary>
        /// The block that a lower and an upper slab of this value make together.
        /// </summary>
        public abstract int GetFullBlock(int value);

        public static bool GetIsTop(int data) => (data & 1) != 0;

        public static int SetIsTop(int data, bool isTop) => isTop ? data | 1 : data & ~1;

        public override int GetType(int data) => data >> 1;

        public override int SetType(int type) => type << 1;

        public override int GetFaceTextureSlot(int face, int value) => _textureSlots[GetType(Terrain.ExtractData(value)) % _textureSlots.Length];

        public override int Height(int value) => 7;

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => face != (GetIsTop(Terrain.ExtractData(value)) ? 4 : 5);

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            base.ToTCraft(v, bdata);
            bdata->OverlayDirection = GetIsTop(Terrain.ExtractData(v)) ? Direction.Up : Direction.Down;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetIsTop(SetType(bdata->DecorId), bdata->OverlayDirection == Direction.Up), bdata->StateData);
        }

        /// <summary>
        /// A slab put on the top of a lower slab of its own type, or under an upper one, makes the
        /// full block in that cell; else it takes the upper half when put under a block or high on
        /// a side.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            CellFace cellFace = raycastResult.CellFace;
            int targetData = Terrain.ExtractData(raycastResult.Value);
            if (Terrain.ExtractContents(raycastResult.Value) == BlockIndex && GetType(targetData) == GetType(Terrain.ExtractData(value))
                && cellFace.Face == (GetIsTop(targetData) ? 5 : 4))
            {
                Vector3i back = CellFace.FaceToPoint3(cellFace.Face);
                return new BlockPlacementData
                {
                    Value = GetFullBlock(raycastResult.Value),
                    CellFace = new CellFace(cellFace.X - back.X, cellFace.Y - back.Y, cellFace.Z - back.Z, cellFace.Face)
                };
            }
            bool isTop = cellFace.Face == 5;
            if (cellFace.Face < 4)
            {
                Vector3 direction = Vector3.Normalize(raycastResult.RaycastEnd - raycastResult.RaycastStart);
                float hitY = raycastResult.RaycastStart.Y + direction.Y * raycastResult.Distance;
                isTop = hitY - cellFace.Y > 0.5f;
            }
            return new BlockPlacementData
            {
                Value = Terrain.ReplaceData(value, SetIsTop(Terrain.ExtractData(value), isTop)),
                CellFace = cellFace
            };
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            float bottom = GetIsTop(Terrain.ExtractData(value)) ? 0.5f : 0f;
            return new[] { new BoundingBox(new Vector3(0f, bottom, 0f), new Vector3(1f, bottom + 0.5f, 1f)) };
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            if (GetIsTop(Terrain.ExtractData(value)))
            {
                BlockMesh mesh = BlocksManager.CreateBoxMesh(this, value, new BoundingBox(new Vector3(0f, 0.5f, 0f), Vector3.One));
                generator.GenerateNewMeshVertices(x, y, z, value, mesh, Color.White, null, geometry.SubsetOpaque);
            }
            else
            {
                generator.GenerateCubeVertices(this, value, x, y, z, 0.5f, 0.5f, 0.5f, 0.5f, Color.White, Color.White, Color.White, Color.White, Color.White, -1, geometry.OpaqueSubsetsByFace);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size, 0.5f * size, size), ref matrix, color, color, environmentData);
        }
    }
}
