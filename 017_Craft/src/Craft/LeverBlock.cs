/*
 * Defines a lever whose block value packs three fields into its data: a mount rotation in bits 0
 * to 2, an on/off state in bit 3 and a face rotation in bits 4 to 6. FromTCraft and ToTCraft
 * translate between that packing and a BlockData record's overlay direction, face direction and
 * additional data. Initialize walks every overlay, face and state combination through FromTCraft
 * to build one mesh and collision box per resulting data index. The terrain, collision and drawing
 * overrides then look those up. GetPlacementValue builds the placed value from the clicked face
 * and the viewer's gaze, or returns 0 when the support block is rejected.
 */
using XCraft.Craft.Helpers;
using XCraft.Craft.Items.Blocks;
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    public class LeverBlock : Block
    {
        /// <summary>
        /// Indexed by the low 7 data bits (0 to 127); entries that no combination in Initialize
        /// reaches stay null.
        /// </summary>
        private BlockMesh[] _blockMesh = new BlockMesh[128];

        private Core.BoundingBox[][] _collisionBoxes = new Core.BoundingBox[128][];

        /// <summary>
        /// Only the first entry is read, by GetFaceTextureSlot.
        /// </summary>
        private int[] _textCoords = new int[3] { 286, 303, 302 };

        public override ItemId ItemId => ItemId.Lever;

        public override unsafe void Initialize()
        {
            base.Initialize();
            // One record is reused; each loop level overwrites only its own field before the mesh
            // is built from the current combination.
            BlockData bdata = new BlockData((ItemId)BlockIndex, 0, 7);
            for (int i = 0; i < 6; i++)
            {
                bdata.OverlayDirection = (Direction)i;
                for (int j = 0; j < 6; j++)
                {
                    bdata.FaceDirection = (Direction)j;
                    for (int k = 0; k < 2; k++)
                    {
                        bdata.AdditionalData = (byte)k;
                        // Routing through FromTCraft makes the index match the data a placed lever
                        // carries; for example, rotation 3, state on and face rotation 2 give 3 |
                        // 8 | 32 = 43.
                        int value = FromTCraft(&bdata);
                        // Masking to 7 bits keeps the index inside the 128-entry arrays.
                        int index = Terrain.ExtractData(value) & 0x7F;
                        _blockMesh[index] = MeshBuilder.CreateMesh(new BlockData[1] { bdata }, Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f));
                        _collisionBoxes[index] = new Core.BoundingBox[1] { _blockMesh[index].CalculateBoundingBox() };
                    }
                }
            }
            Hardness = 0.5f;
            ExplosionResilience = 2.5f;
            DefaultIconBlockOffset = new Vector3(-0.45f, -0.45f, 0f);
            DefaultIconViewScale = 1.2f;
            FirstPersonScale = 0.25f;
            FirstPersonOffset = new Vector3(-0.5f, -0.5f, -1.1f);
            InHandOffset = new Vector3(0f, 0.07f, -0.1f);
            InHandRotation = new Vector3(0, 0f, 45f);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            int overlay = CellFace.FromTCraftFaceNorthSouth(bdata->OverlayDirection);
            int face = CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection);
            // Starting from zero data, the rotation stores the face opposite the overlay, and then
            // the face rotation and the state are packed on top. The state becomes bit 3 whenever
            // AdditionalData is nonzero.
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetState(SetFaceRotation(SetRotation(0, CellFace.OppositeFace(overlay)), face), bdata->AdditionalData != 0), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            // This is the inverse of FromTCraft: taking the opposite of the stored rotation
            // recovers the overlay direction.
            Direction overlayDirection = CellFace.ToTCraftFaceNorthSouth(CellFace.OppositeFace(GetRotation(data)));
            Direction faceDirection = CellFace.ToTCraftFaceNorthSouth(GetFaceRotation(data));
            // Any face direction ordered after South is stored as South.
            if (faceDirection > Direction.South)
            {
                faceDirection = Direction.South;
            }
            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->OverlayDirection = overlayDirection;
            bdata->FaceDirection = faceDirection;
            bdata->AdditionalData = (byte)(GetState(data) ? 1 : 0);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override Matrix GetMatrixForItemFrame()
        {
            return base.GetMatrixForItemFrame() * Matrix.CreateTranslation(-Vector3.Back * 0.05f);
        }

        public override int GetRotation(int data)
        {
            return data & 7;
        }

        public override int SetRotation(int data, int rotation)
        {
            // -8 clears bits 0 to 2 so only the new rotation remains there; the rotation is masked
            // to 3 bits so it cannot spill into the state bit.
            return (data & -8) | (rotation & 7);
        }

        public override int GetFaceRotation(int data)
        {
            return (data >> 4) & 7;
        }

        public override int SetFaceRotation(int data, int overlay)
        {
            // -113 clears bits 4 to 6; the new value is masked to 3 bits and shifted into that
            // field, leaving the rotation and state untouched.
            return (data & -113) | ((overlay & 7) << 4);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        public static int SetState(int data, bool state)
        {
            if (!state)
            {
                // -9 clears bit 3 only.
                return data & -9;
            }
            return data | 8;
        }

        public static bool GetState(int data)
        {
            return ((data >> 3) & 1) != 0;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            BlockPlacementData result = default(BlockPlacementData);
            result.CellFace = raycastResult.CellFace;
            int targetValue = raycastResult.Value;
            BlockData bdata = BlockData.ToTCraft(targetValue);
            int oppositeValue = subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell());
            BlockData bdata2 = BlockData.ToTCraft(oppositeValue);
            int itemValue = value;
            BlockData bdata3 = BlockData.ToTCraft(itemValue);
            // The face direction follows where the creature's eyes point, reduced to one of six
            // directions.
            Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            Direction direction = forward.ToDirection6();
            // East and North are passed through Extensions.Anti before use.
            if (direction == Direction.East || direction == Direction.North)
            {
                direction = XCraft.Craft.Extensions.Extensions.Anti(direction);
            }

            bdata3.FaceDirection = direction;
            // The overlay points at the block the lever is fixed on (Down on the ground), as the lever's
            // power and its support check read it.
            Direction direction2 = (Direction)CellFace.OppositeFace(raycastResult.CellFace.Face);
            bdata3.OverlayDirection = direction2;

            // The spot is rejected with value 0 in several cases. These are when the clicked block
            // is not collidable or not a cube, does not take decorations, is a fence or wall, is
            // glass, or is a stair or slab that ButtonBlock's checks refuse. It is also rejected
            // when the cell from GetOppositeCell holds carpet or snow.
            if (!bdata.IsCollidable || !bdata.Block.IsCube() || !Is.CanPutUpDecorationOnBlock(bdata.ItemId) || bdata2.ItemId == ItemId.Carpet || Is.FenceWall(bdata.ItemId) || ((Is.Stairs(bdata.ItemId) && !ButtonBlock.CanPlaceAtStairs(bdata3, bdata)) || ((Is.Slab(bdata.ItemId) && !ButtonBlock.CanPlaceAtSlab(bdata3, bdata)) || ((bdata2.ItemId == ItemId.Snow) || (bdata.ItemId == ItemId.Glass) || (bdata.ItemId == ItemId.SlopeGlass)))))
            {
                result.Value = 0;
            }
            else
            {
                result.Value = bdata3.FromTCraft();
            }
            return result;
        }

        public override Core.BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            int data = Terrain.ExtractData(value);
            // Falls back to the base boxes for data beyond the array or with no prebuilt entry.
            if (data < _collisionBoxes.Length && _collisionBoxes[data] != null)
            {
                return _collisionBoxes[data];
            }
            return base.GetCustomCollisionBoxes(terrain, value);
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            int data = Terrain.ExtractData(value);
            // Values with no prebuilt mesh produce no geometry.
            if (data < _blockMesh.Length && _blockMesh[data] != null)
            {
                generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[data], Color.White, null, geometry.SubsetOpaque);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Held and icon drawing always uses the mesh at index 0, whatever the value.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0], color, size, ref matrix, environmentData);
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            return _textCoords[0];
        }
    }
}
