using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// A hatch a sixteenth thick, hinged on the side it was put against. The data holds its
    /// rotation (bits 0-1), open (bit 2) and upper (bit 3, it lies at the top of its cell); as a
    /// TCraft block the rotation is its facing and the additional data holds open (bit 0) and
    /// upper (bit 1).
    /// </summary>
    public abstract class TrapdoorBlock : Block
    {
        public readonly string ModelName;

        protected TrapdoorBlock(string modelName)
        {
            ModelName = modelName;
        }

        public static bool GetOpen(int data) => (data & 4) != 0;

        public static bool GetUpsideDown(int data) => (data & 8) != 0;

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            base.ToTCraft(v, bdata);
            int data = Terrain.ExtractData(v);
            bdata->DecorId = 0;
            bdata->FaceDirection = CellFace.ToTCraftFaceNorthSouth(GetRotation(data));
            bdata->AdditionalData = (byte)((GetOpen(data) ? 1 : 0) | (GetUpsideDown(data) ? 2 : 0));
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            int data = SetRotation(0, CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection)) | ((bdata->AdditionalData & 1) << 2) | ((bdata->AdditionalData & 2) << 2);
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, data, bdata->StateData);
        }

        /// <summary>
        /// Hinged on the face it is put against; put on the upper half of a side (or under a
        /// block) it lies at the top of the cell.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            CellFace cellFace = raycastResult.CellFace;
            int rotation = cellFace.Face < 4 ? CellFace.OppositeFace(cellFace.Face) : 0;
            bool upper = cellFace.Face == 5;
            if (cellFace.Face < 4)
            {
                Vector3 direction = Vector3.Normalize(raycastResult.RaycastEnd - raycastResult.RaycastStart);
                upper = raycastResult.RaycastStart.Y + direction.Y * raycastResult.Distance - cellFace.Y > 0.5f;
            }
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, rotation) | (upper ? 8 : 0)),
                CellFace = cellFace
            };
        }

        /// <summary>
        /// The hatch's box: flat at the bottom or top of the cell when closed, standing against its
        /// hinge side when open.
        /// </summary>
        public static BoundingBox GetBox(int data)
        {
            const float t = 3f / 16f;
            if (!GetOpen(data))
                return GetUpsideDown(data) ? new BoundingBox(new Vector3(0f, 1f - t, 0f), Vector3.One) : new BoundingBox(Vector3.Zero, new Vector3(1f, t, 1f));
            switch (data & 3)
            {
                case 0:
                    return new BoundingBox(new Vector3(0f, 0f, 1f - t), Vector3.One);
                case 1:
                    return new BoundingBox(new Vector3(1f - t, 0f, 0f), Vector3.One);
                case 2:
                    return new BoundingBox(Vector3.Zero, new Vector3(1f, 1f, t));
                default:
                    return new BoundingBox(Vector3.Zero, new Vector3(t, 1f, 1f));
            }
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value) => new[] { GetBox(Terrain.ExtractData(value)) };

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, GetBox(Terrain.ExtractData(value))), Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, BlocksManager.CreateBoxMesh(this, value, GetBox(0)), color, size, ref matrix, environmentData);
        }
    }
}
