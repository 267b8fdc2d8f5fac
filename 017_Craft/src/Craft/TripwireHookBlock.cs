/*
 * Defines a hook block whose data packs a rotation in bits 0 to 2 and a state of 0 to 3 in bits 3
 * and 4. FromTCraft and ToTCraft map between that packing and a BlockData record's overlay
 * direction and additional data, with height 8. Initialize builds a mesh and collision box for
 * each overlay direction and for states 0 to 2, stored at the index the data forms. The terrain,
 * collision and drawing overrides index by data. GetPlacementValue refuses faces 4 and 5 and a
 * list of supports, returning value 0.
 */
using Core;
using Core.Graphics;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items.Blocks;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    public class TripwireHookBlock : Block
    {
        /// <summary>
        /// Sized for the index (state &lt;&lt; 3) | rotation with state up to 2, so the largest
        /// index is 2 &lt;&lt; 3 | 7 = 23.
        /// </summary>
        private BlockMesh[] _blockMesh = new BlockMesh[24];

        private Core.BoundingBox[][] _collisionBoxes = new Core.BoundingBox[24][];

        private int[] _textCoords = new int[2] { 302, 303 };

        public override ItemId ItemId => ItemId.Tripwire_Hook;

        public override unsafe void Initialize()
        {
            base.Initialize();
            BlockData bdata = new BlockData((ItemId)BlockIndex, 0, 8);
            for (int i = 0; i < 6; i++)
            {
                // The face direction is fixed to South for every mesh; only the overlay and state
                // vary.
                bdata.FaceDirection = Direction.South;
                bdata.OverlayDirection = (Direction)i;
                // Running the record through FromTCraft gives the rotation that a placed hook with
                // this overlay stores.
                int rotation = GetRotation(Terrain.ExtractData(FromTCraft(&bdata)));
                for (int j = 0; j < 3; j++)
                {
                    // Mirrors the data layout; for example, state 2 and rotation 5 give 16 | 5 =
                    // 21.
                    int index = (j << 3) | rotation;
                    bdata.AdditionalData = (byte)j;
                    _blockMesh[index] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f));
                    _collisionBoxes[index] = new Core.BoundingBox[1] { _blockMesh[index].CalculateBoundingBox() };
                }
            }
            Hardness = 0f;
            DefaultIconBlockOffset = new Vector3(-0.45f, -0.3f, 0f);
            DefaultIconViewScale = 1.2f;
            FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.2f);
            InHandOffset = new Vector3(0f, 0.07f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 2f;
        }

        public override int Height(int value)
        {
            return 8;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            int overlay = CellFace.FromTCraftFaceNorthSouth(bdata->OverlayDirection);
            // The rotation holds the face opposite the overlay, and AdditionalData becomes the
            // 2-bit state, so values above 3 lose their high bits.
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetState(SetRotation(0, CellFace.OppositeFace(overlay)), bdata->AdditionalData), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            Direction overlayDirection = CellFace.ToTCraftFaceNorthSouth(CellFace.OppositeFace(GetRotation(data)));
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->OverlayDirection = overlayDirection;
            bdata->AdditionalData = (byte)GetState(data);
            bdata->CodeHeight(8);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override int GetRotation(int data)
        {
            return data & 7;
        }

        public override int SetRotation(int data, int rotation)
        {
            return (data & -8) | (rotation & 7);
        }

        public static int SetState(int data, int state)
        {
            // -25 clears bits 3 and 4; the state is then masked to 2 bits and shifted in, leaving
            // the rotation intact.
            return (data & -25) | ((state & 3) << 3);
        }

        public static int GetState(int data)
        {
            return (data >> 3) & 3;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            BlockPlacementData result = default(BlockPlacementData);
            result.CellFace = raycastResult.CellFace;
            // Clicks on faces 4 and 5 never place a hook.
            if (raycastResult.CellFace.Face == 4 || raycastResult.CellFace.Face == 5)
            {
                result.Value = 0;
                return result;
            }
            // The clicked face number becomes the whole data, so the rotation equals that face and
            // the state is 0.
            result.Value = Terrain.ReplaceData(value, raycastResult.CellFace.Face);
            var targetValue = raycastResult.Value;
            var bdata = BlockData.ToTCraft(targetValue);
            var oppositeValue = subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell());
            var bdata2 = BlockData.ToTCraft(oppositeValue);
            var placedValue = result.Value;
            var bdata3 = BlockData.ToTCraft(placedValue);
            // Value 0 rejects the spot. This happens, among other cases, when the clicked block is
            // a pressure plate, is not a cube, refuses decorations, is a fence type, ice, a slab,
            // fern or tall grass, or is a stair whose face direction differs from the new overlay.
            // It also happens when the cell from GetOppositeCell holds carpet, flowers, crops,
            // fern, tall grass or snow.
            if (Is.PressurePlate(bdata.ItemId) || !bdata.Block.IsCube() || !Is.CanPutUpDecorationOnBlock(bdata.ItemId) || bdata2.ItemId == ItemId.Carpet || bdata2.ItemId == ItemId.Flower || FenceBlock.GetType(bdata.ItemId) != 0 || bdata.ItemId == ItemId.Ice || bdata.ItemId == ItemId.Packed_Ice || (Is.Stairs(bdata.ItemId) && bdata3.OverlayDirection != bdata.FaceDirection) || (Is.Slab(bdata.ItemId) || Is.Crops(bdata2.ItemId) || Is.Flower(bdata2.ItemId) || Is.FernOrTallGrass(bdata2) || Is.FernOrTallGrass(bdata) || bdata2.ItemId == ItemId.Snow))
            {
                result.Value = 0;
            }
            return result;
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            int data = Terrain.ExtractData(value);
            // Data beyond the 24 entries yields null; indices inside the range that Initialize
            // never filled are null too.
            if (data >= _collisionBoxes.Length)
            {
                return null;
            }
            return _collisionBoxes[data];
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            int data = Terrain.ExtractData(value);
            if (data < _blockMesh.Length)
            {
                // Unlike the lever, this geometry goes into the alpha-test subset.
                generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[data], Color.White, null, geometry.SubsetAlphaTest);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // Picks one of the two slots at random on each call, so the same face can get a
            // different slot each time.
            return _textCoords[RandomManager.Next(0, 2)];
        }
    }
}
