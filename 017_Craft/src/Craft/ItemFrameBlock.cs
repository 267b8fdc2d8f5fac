/*
 * Implements a wall-mounted frame whose data holds a rotation in bits 0–1 taken from the face it
 * was placed on, with a mesh and collision box prebuilt for each rotation. Placement succeeds only
 * on faces 0–3 of a collidable cube that accepts decorations and is not glass. Digging works in
 * two steps through the _dropItem field: GetDigValue takes the displayed item out of the frame's
 * ComponentItemFrame, and the following GetDropValues drops that item instead of the frame, so the
 * calls must come in that order.
 */
using System.Collections.Generic;
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Blocks;
using static XCraft.Craft.Widgets.Enums.UI;
using Extensions = XCraft.Craft.Extensions.Extensions;
using Vector3 = Core.Vector3;

namespace Craft
{
    /// <summary>
    /// hardness = 0
    /// </summary>
    public class ItemFrameBlock : Block
    {
        /// <summary>
        /// Indexed by the rotation each Direction maps to, not by the Direction number.
        /// </summary>
        private readonly BlockMesh[] _blockMesh = new BlockMesh[4];
        private readonly BoundingBox[][] _collisionBoxes = new BoundingBox[4][];
        private readonly int[] _textCoords = {43, 42, 42, 42, 42, 42};

        /// <summary>
        /// Set by GetDigValue and consumed, then cleared, by GetDropValues; it is shared by every
        /// call made on this block object.
        /// </summary>
        private Item _dropItem;
        public override ItemId ItemId => ItemId.Item_Frame;

        public override unsafe void Initialize()
        {
            base.Initialize();

            var bdata = new BlockData((short)BlockIndex, 0);

            for (var i = 0; i < 4; ++i)
            {
                // Each Direction 0–3 is round-tripped through FromTCraft to find the rotation slot
                // its mesh belongs to.
                bdata.FaceDirection = (Direction)i;
                var rotation = GetRotation(Terrain.ExtractData(FromTCraft(&bdata)));
                var r = rotation;
            
                _blockMesh[r] = MeshBuilder.CreateMesh(new[] { bdata }, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                // The collision box is the mesh's own bounds, so it matches the visible frame.
                _collisionBoxes[r] = new[] { _blockMesh[r].CalculateBoundingBox() };
            }

            Hardness = 0f;
            DefaultIconBlockOffset = new Vector3(-0.55f, -0.5f, 0f);
            DefaultIconViewScale = 1.2f;

            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Vector3(-0.5f, -0.5f, -1.1f);
            FirstPersonRotation = new Vector3(-10f, 60f, -5f);
            InHandOffset = Vector3.Zero;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            UseSoundMaterial = "ItemFrame";
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            // Uses the north-south table, unlike the bed's east-west mapping, and stores no part
            // bit.
            var rotation = CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection);
            return Terrain.MakeBlockValue((short)bdata->ItemId, 0, SetRotation(0, rotation), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            var data = Terrain.ExtractData(v);
            var direction = CellFace.ToTCraftFaceNorthSouth(GetRotation(data));

            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->FaceDirection = direction;
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override int GetRotation(int data)
        {
            return data & 3;
        }

        public override int SetRotation(int data, int rotation)
        {
            return (data & ~3) | (rotation & 3);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData();
            var cellFace = raycastResult.CellFace;
            // Faces 4 and up are refused, leaving result at its defaults.
            if (cellFace.Face < 4)
            {
                var blockValue = subsystemTerrain.World.GetBlockDataPosition(raycastResult.CellFace.Point).BlockData;
                // The target must be collidable, a cube, allowed to carry decorations and not
                // glass.
                if (!blockValue.IsCollidable ||
                    blockValue.ItemId == ItemId.Glass ||
                    !Is.CanPutUpDecorationOnBlock(blockValue.ItemId) ||
                    !blockValue.Block.IsCube())
                {
                    return result;
                }

                // The face number becomes the whole data value, so face 2 gives rotation 2 under
                // GetRotation.
                result.Value = Terrain.ReplaceData(value, cellFace.Face);
                result.CellFace = raycastResult.CellFace;
                return result;
            }

            return result;
        }

        public override BlockPlacementData GetDigValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, int toolValue, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData();
            // Cleared first so an item stashed by an earlier dig is not dropped for this one.
            _dropItem = null;

            var placementPoint = raycastResult.CellFace;
            var pos = placementPoint.Point;
            // CellFace is set even when nothing is taken out.
            result.CellFace = placementPoint;

            var blockEntity = subsystemTerrain.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(pos.X, pos.Y, pos.Z);

            // A cell without a block entity, or an entity without ComponentItemFrame, leaves
            // entity null and the dig takes nothing.
            var entity = blockEntity?.Entity.FindComponent<ComponentItemFrame>();

            // Only a frame holding an item sets Value; the item is stashed for GetDropValues and
            // the frame is emptied.
            if (entity?.Item != null)
            {
                result.Value = value;
                _dropItem = entity?.Item;
                entity?.SetItem(null);
            }

            return result;
        }

        public override void GetDropValues(int oldValue, ComponentPlayer componentPlayer, List<BlockDropValue> dropValues)
        {
            if (_dropItem != null)
            {
                // Drops just the stashed item, count 1 with Value 0, and skips the base drops for
                // this call.
                dropValues.Add(new BlockDropValue() { Value = 0, Item = _dropItem, Count = 1});
                _dropItem = null;
                return;
            }

            // With nothing stashed, the base drop rules apply.
            base.GetDropValues(oldValue, componentPlayer, dropValues);
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            var data = Terrain.ExtractData(value);
            // Unlike GetRotation, the full data is used here; data 4 and up gets no boxes.
            return data >= _collisionBoxes.Length ? null : _collisionBoxes[data];
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            // Data outside 0–3 produces no geometry.
            if (data < _blockMesh.Length)
            {
                generator.GenerateNewMeshVertices(x, y, z, value, _blockMesh[data], Color.White, null, geometry.SubsetOpaque);
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Core.Matrix matrix,
            DrawBlockEnvironmentData environmentData)
        {
            var data = Terrain.ExtractData(value);
            // Indexes without a range check, so the value's data must be 0–3 here.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[data], color, size, ref matrix, environmentData);
        }

        /// <summary>
        /// face indexes a six-entry table, so it must be 0–5; value is ignored.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value)
        {
            // Slot 43 is the entry for face 0; every other face uses slot 42.
            return _textCoords[face];
        }
    }
}
