using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A post that joins its four horizontal neighbours with bars: fences join other fences and
    /// solid blocks; panes and bars (connectSameHarder) join only their own kind and solid blocks.
    /// Types from startColorType on are tinted with the palette colour type - startColorType.
    /// </summary>
    public abstract class FenceBlock : Block
    {
        private readonly bool _connectSameHarder;
        private readonly int _startColorType;

        protected FenceBlock(bool connectSameHarder, int startColorType)
        {
            _connectSameHarder = connectSameHarder;
            _startColorType = startColorType;
        }

        public bool NoAutoJump;
        public bool NoSmoothRise;

        /// <summary>
        /// The kind of fence an item is: 0 for none, 1 a fence, 2 a wall, 3 a pane or bars.
        /// </summary>
        public static int GetType(ItemId itemId)
        {
            switch (itemId)
            {
                case ItemId.Oak_Fence:
                case ItemId.Nether_Brick_Fence:
                    return 1;
                case ItemId.Cobblestone_Wall:
                    return 2;
                case ItemId.Glass_Pane:
                case ItemId.Iron_Bars:
                    return 3;
                default:
                    return 0;
            }
        }

        private float PostHalfWidth => _connectSameHarder ? 1f / 16f : 2f / 16f;

        public bool ShouldConnectTo(int value)
        {
            int contents = Terrain.ExtractContents(value);
            if (_connectSameHarder ? contents == BlockIndex : GetType((ItemId)contents) == GetType(ItemId))
                return true;
            Block block = BlocksManager.Blocks[contents];
            return block != null && block.IsCube();
        }

        /// <summary>
        /// The post and a bar to each joined neighbour, in cell coordinates.
        /// </summary>
        public BoundingBox[] GetBoxes(Terrain terrain, int x, int y, int z)
        {
            float w = PostHalfWidth;
            float barBottom = _connectSameHarder ? 0f : 6f / 16f;
            var boxes = new System.Collections.Generic.List<BoundingBox> { new BoundingBox(new Vector3(0.5f - w, 0f, 0.5f - w), new Vector3(0.5f + w, 1f, 0.5f + w)) };
            for (int face = 0; face < 4; face++)
            {
                Vector3i d = CellFace.FaceToPoint3(face);
                if (terrain == null || !ShouldConnectTo(terrain.GetCellValue(x + d.X, y, z + d.Z)))
                    continue;
                float minX = d.X > 0 ? 0.5f : d.X < 0 ? 0f : 0.5f - w, maxX = d.X > 0 ? 1f : d.X < 0 ? 0.5f : 0.5f + w;
                float minZ = d.Z > 0 ? 0.5f : d.Z < 0 ? 0f : 0.5f - w, maxZ = d.Z > 0 ? 1f : d.Z < 0 ? 0.5f : 0.5f + w;
                boxes.Add(new BoundingBox(new Vector3(minX, barBottom, minZ), new Vector3(maxX, 15f / 16f, maxZ)));
            }
            return boxes.ToArray();
        }

        public Color GetColor(int value)
        {
            int type = GetType(Terrain.ExtractData(value));
            return type >= _startColorType ? WorldPalette.GetColor(type - _startColorType) : Color.White;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            bool colored = GetType(Terrain.ExtractData(value)) >= _startColorType;
            foreach (BoundingBox box in GetBoxes(generator.Terrain, x, y, z))
                generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, box), GetColor(value), null, colored ? geometry.SubsetTransparent : geometry.SubsetAlphaTest);
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            float w = PostHalfWidth;
            return new[] { new BoundingBox(new Vector3(0.5f - w, 0f, 0.5f - w), new Vector3(0.5f + w, 1f, 0.5f + w)) };
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            var mesh = new BlockMesh();
            foreach (BoundingBox box in GetBoxes(null, 0, 0, 0))
                mesh.AppendBlockMesh(BlocksManager.CreateBoxMesh(this, value, box));
            BlocksManager.DrawMeshBlock(primitivesRenderer, mesh, color * GetColor(value), size, ref matrix, environmentData);
        }
    }
}
