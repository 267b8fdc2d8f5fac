/*
 * Implements the bed as a two-cell block whose data value packs a facing rotation in bits 0–1 and
 * a part type (0 or 1) from bit 2 upward. Initialize prebuilds, for each of the four rotations,
 * one mesh holding both halves plus a shortened collision box. Only the type-0 cell renders that
 * combined mesh, and GetPartnerBlockPosition finds the other cell from the same rotation.
 * FromTCraft and ToTCraft translate between the packed value and a BlockData whose DecorId holds
 * the part and FaceDirection the facing. Placement takes the facing from the player's view and
 * accepts the spot only if both cells are open and both cells below give support.
 */
using System;
using WELDAZO.TCraft.Helpers;
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using XCraft.Craft.Controllers;
using XCraft.Craft.Extensions;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Blocks;
using static XCraft.Craft.Widgets.Enums.UI;
using Vector3 = Core.Vector3;

namespace Craft
{
    /// <summary>
    /// DoubleBlock is implemented explicitly, so GetPartnerBlockPosition is reachable only through
    /// a DoubleBlock reference.
    /// </summary>
    public class BedBlock : Block, DoubleBlock
    {
        /// <summary>
        /// Five texture slots; GetFaceTextureSlot picks one of them at random on each call.
        /// </summary>
        private readonly int[] _textCoords = {203, 204, 205, 206, 207};
        /// <summary>
        /// Combined head-and-foot meshes, indexed by rotation 0–3.
        /// </summary>
        private readonly BlockMesh[] _blockMeshes = new BlockMesh[4];
        /// <summary>
        /// Collision boxes indexed by rotation 0–3, one box per entry.
        /// </summary>
        private readonly BoundingBox[][] _collisionBoxesByData = new BoundingBox[4][];

        /// <summary>
        /// Both part meshes are rebuilt on every pass of the Initialize loop, so after it they hold
        /// the rotation-3 meshes.
        /// </summary>
        private BlockMesh _blockMeshHead;
        private BlockMesh m_blockMeshFoot;

        public override ItemId ItemId => ItemId.Bed;

        public override unsafe void Initialize()
        {
            base.Initialize();

            var bdata = new BlockData((short)BlockIndex, 0);
            // Builds one entry per rotation; data i has type 0, so ToTCraft yields a foot part
            // with DecorId 0 facing rotation i.
            for (var i = 0; i < 4; ++i)
            {
                var value = Terrain.MakeBlockValue(BlockIndex, 0, i);
                // ToTCraft rewrites DecorId on each pass, so the head bit set below does not carry
                // into the next rotation.
                ToTCraft(value, &bdata);

                m_blockMeshFoot = MeshBuilder.CreateMesh(new[] { bdata }, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                // Setting bit 0 of DecorId switches the same BlockData to the head part before its
                // mesh is built.
                bdata.DecorId |= 1;
                _blockMeshHead = MeshBuilder.CreateMesh(new[] { bdata }, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White, null, false);
                
                var direction = CellFace.FaceToPoint3(i);
                var buffMesh = new BlockMesh();
                buffMesh.AppendBlockMesh(_blockMeshHead);
                // Only the head is shifted, one cell along the rotation's X and Z offset, so the
                // foot stays in the owning cell and the head lands in the partner cell.
                buffMesh.TransformPositions(Core.Matrix.CreateTranslation(direction.X, 0, direction.Z));
                buffMesh.AppendBlockMesh(m_blockMeshFoot);

                _blockMeshes[i] = buffMesh;
                // The box comes from the foot mesh alone, so it covers the owning cell only, with
                // its top lowered by 0.3125 of a block.
                var boundingBox = m_blockMeshFoot.CalculateBoundingBox();
                boundingBox.Max.Y -= 0.3125f;
                _collisionBoxesByData[i] = new[] { boundingBox };
            }

            Hardness = 0.2f;
            DefaultIconBlockOffset = new Vector3(-0.3f, -0.3f, 0f);
            DefaultIconViewScale = 0.9f;
            FirstPersonOffset = new Vector3(-0.65f, -0.5f, -1.4f);
            FirstPersonRotation = new Vector3(10f, 60f, 0f);

            InHandRotation = new Vector3(60f, 0f, 0f);
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wool";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wool";
            ExplosionResilience = 1f;
            GetCanBeIgnitedWithFlintAndSteel = false;
            BouncingValue = 0.66f;
        }

        public override unsafe int FromTCraft(BlockData* bdata)
        {
            // FaceDirection maps to rotation 0–3 through the east-west table and only bit 0 of
            // DecorId is kept as the part; e.g. DecorId 1 with rotation 2 gives data (1 << 2) | 2
            // = 6.
            var rotation = CellFace.FromTCraftFaceEastWest(bdata->FaceDirection);
            return Terrain.MakeBlockValue((short)bdata->ItemId, 0, SetType(bdata->DecorId & 1) | SetRotation(0, rotation), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            // Reverses FromTCraft: data 6 yields DecorId 1 and rotation 2, mapped back through the
            // east-west table.
            var data = Terrain.ExtractData(v);
            var direction = CellFace.ToTCraftFaceEastWest(GetRotation(data));

            bdata->ItemId = (ItemId)Terrain.ExtractContents(v);
            bdata->DecorId = (byte)GetType(data);
            bdata->FaceDirection = direction;
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override Item ConvertBlockValueToItem(int value)
        {
            // Every bed cell, head or foot and in any rotation, converts to the same Bed item with
            // data 0.
            return ItemSet.GetItemClone(ItemId.Bed, 0);
        }
        
        public override Core.Matrix GetMatrixForItemFrame()
        {
            // Turns the base item-frame matrix a quarter turn about X.
            return base.GetMatrixForItemFrame() * Core.Matrix.CreateRotationX(MathF.PI * 0.5f);
        }

        private bool BuildBed(Vector3i worldPosition, BlockData blockData, SubsystemTerrain subsystemTerrain)
        {
            // With DecorId 0 the given cell is taken as headPosition and the other cell lies one
            // step against FaceDirection; otherwise the given cell is footPosition and the other
            // lies one step along FaceDirection.
            var footPosition = blockData.DecorId == 0 ? worldPosition.Shift(blockData.FaceDirection.Anti()) : worldPosition;
            var headPosition = blockData.DecorId == 0 ? worldPosition : worldPosition.Shift(blockData.FaceDirection);

            var headBlock = subsystemTerrain.World.GetBlockData(headPosition);
            var footBlock = subsystemTerrain.World.GetBlockData(footPosition);

            // CanBuild applies the same rules to both arguments, so their order does not change
            // the result.
            if (!CanBuild(headBlock, footBlock))
            {
                return false;
            }

            // zeroUnder is a constant true, so the support check always runs.
            const bool zeroUnder = true;
            if (zeroUnder)
            {
                // Reads the cell directly below each half; both must pass CheckBlockUnder for the
                // bed to be buildable.
                var footBlockUnder = subsystemTerrain.World.GetBlockData(new Vector3i(headPosition.X, headPosition.Y - 1, headPosition.Z));
                var headBlockUnder = subsystemTerrain.World.GetBlockData(new Vector3i(footPosition.X, footPosition.Y - 1, footPosition.Z));

                if (!CheckBlockUnder(footBlockUnder) || !CheckBlockUnder(headBlockUnder))
                {
                    return false;
                }
            }

            return true;
        }

        private bool CheckBlockUnder(BlockData block)
        {
            // The block value is needed only for the upside-down tests on slabs and stairs.
            var blockValue = block.FromTCraft();

            // Support needs a collidable block that is not one of the listed blocks; a slab or
            // stair counts only when upside down, e.g. a bottom slab fails while an upside-down
            // slab passes.
            if (block.IsCollidable &&
                block.ItemId != ItemId.Leaves &&
                block.ItemId != ItemId.Glass_Pane &&
                block.ItemId != ItemId.Iron_Bars &&
                block.ItemId != ItemId.Piston_Head &&
                block.ItemId != ItemId.Ice &&
                block.ItemId != ItemId.Flower_Pot_Block &&
                block.ItemId != ItemId.Snow &&
                !Is.FenceOrWallUnder(block.ItemId) &&
                !(Is.Slab(block.ItemId) && !Is.SlabUpsideDown(blockValue)) &&
                !(Is.Stairs(block.ItemId) && !Is.StairsLikeBlockUpsideDown(blockValue)) &&
                block.ItemId != ItemId.Carpet &&
                block.ItemId != ItemId.Glass &&
                block.ItemId != ItemId.SlopeGlass)
            {
                return true;
            }

            return false;
        }

        private bool CanBuild(BlockData foot, BlockData head)
        {
            // Any collidable block in either cell rules the bed out.
            if (foot.IsCollidable || head.IsCollidable)
            {
                return false;
            }

            // The listed non-collidable blocks also rule it out: flowing fluids, torches, ladders,
            // carpet, plants, paintings, portals, redstone parts, lanterns and any rail.
            if (foot.ItemId != ItemId.Flowing_Water &&
                foot.ItemId != ItemId.Flowing_Lava &&
                head.ItemId != ItemId.Flowing_Water &&
                head.ItemId != ItemId.Flowing_Lava &&
                foot.ItemId != ItemId.Torch &&
                head.ItemId != ItemId.Torch &&
                foot.ItemId != ItemId.Ladder &&
                head.ItemId != ItemId.Ladder &&
                foot.ItemId != ItemId.Carpet &&
                head.ItemId != ItemId.Carpet &&
                foot.ItemId != ItemId.Flower &&
                head.ItemId != ItemId.Flower &&
                foot.ItemId != ItemId.Sunflower &&
                head.ItemId != ItemId.Sunflower &&
                foot.ItemId != ItemId.Sapling &&
                head.ItemId != ItemId.Sapling &&
                foot.ItemId != ItemId.Painting &&
                head.ItemId != ItemId.Painting &&
                foot.ItemId != ItemId.Portal &&
                head.ItemId != ItemId.Portal &&
                foot.ItemId != ItemId.Redstone &&
                head.ItemId != ItemId.Redstone &&
                foot.ItemId != ItemId.Redstone_Torch_inactive &&
                head.ItemId != ItemId.Redstone_Torch_inactive &&
                foot.ItemId != ItemId.Redstone_Torch_active &&
                head.ItemId != ItemId.Redstone_Torch_active &&
                foot.ItemId != ItemId.Lantern &&
                head.ItemId != ItemId.Lantern &&
                !RailBlock.IsRail(foot.ItemId) &&
                !RailBlock.IsRail(head.ItemId))
            {
                return true;
            }

            return false;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            // Only the type-0 cell emits geometry, drawing both halves from the combined mesh; the
            // type-1 cell emits nothing, so the bed is drawn once.
            if (GetType(data) == 0)
            {
                var rotation = GetRotation(data);
                if (rotation < _blockMeshes.Length)
                {
                    generator.GenerateNewMeshVertices(x, y, z, value, _blockMeshes[rotation], Color.White, null, geometry.SubsetAlphaTest);
                }
            }
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Icons and held items draw the rotation-2 combined mesh at three quarters of the
            // requested size, whatever the value.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMeshes[2], color, 0.75f * size, ref matrix, environmentData);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            var result = new BlockPlacementData();

            var faceValue = value;
            var faceData = BlockData.ToTCraft(faceValue);
            // The bed faces opposite the player's view direction, taken from the eye rotation and
            // snapped to one of four directions.
            faceData.FaceDirection = Core.Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward.ToDirection4().Anti();
            faceData.OverlayDirection = Direction.Down;

            // The target is the cell across the hit face; its own contents and the cell below it
            // are checked before the two-cell test.
            var oppositeValue = subsystemTerrain.Terrain.GetCellValue(raycastResult.CellFace.GetOppositeCell());
            var blockValue = BlockData.ToTCraft(oppositeValue);
            var downCell = raycastResult.CellFace.GetOppositeCell() - new Vector3i(0, 1, 0);
            var downValue = subsystemTerrain.Terrain.GetCellValue(downCell);
            var downData = BlockData.ToTCraft(downValue);

            // These checks are stricter than CheckBlockUnder for the target cell: any stair or
            // slab below it is rejected, even when upside down.
            var canPlace = downData.ItemId != ItemId.Flower_Pot_Block &&
                         blockValue.ItemId != ItemId.Snow &&
                         downData.ItemId != ItemId.Ice &&
                         !Is.FenceOrWallUnder(downData.ItemId) &&
                         !Is.Stairs(downData.ItemId) &&
                         !Is.Slab(downData.ItemId) &&
                         downData.ItemId != ItemId.Carpet &&
                         BuildBed(raycastResult.CellFace.GetOppositeCell(), faceData, subsystemTerrain);

            // When any check fails, result is returned with its default fields.
            if (canPlace)
            {
                // The placed value is the type-0 part built from faceData, so the target cell
                // becomes the one that renders the whole bed.
                result.Value = faceData.FromTCraft();
                result.CellFace = raycastResult.CellFace;
            }

            return result;
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            // Both halves get the box stored for their rotation.
            var data = GetRotation(Terrain.ExtractData(value));
            return data < _collisionBoxesByData.Length ? _collisionBoxesByData[data] : null;
        }

        public override int GetRotation(int data)
        {
            // Rotation lives in bits 0–1.
            return data & 3;
        }

        public override int SetRotation(int data, int rotation)
        {
            // Replaces bits 0–1 and keeps the rest; e.g. data 6 with rotation 1 gives 4 | 1 = 5.
            return (data & ~3) | (rotation & 3);
        }

        public override int SetType(int type)
        {
            // Shifts the part above the rotation bits without masking; callers combine it with
            // SetRotation.
            return type << 2;
        }

        public override int GetType(int type)
        {
            // Returns every bit from 2 upward, so for bed data 0–7 the result is 0 or 1.
            return type >> 2;
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // A slot is drawn at random on every call, so the same face can return different slots
            // across calls.
            return _textCoords[RandomManager.Next(0, _textCoords.Length)];
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return true;
        }

        Vector3i DoubleBlock.GetPartnerBlockPosition(int curentValue, Vector3i currentBlockPosition)
        {
            // Part and rotation come from the value's data; the rotation becomes a unit offset
            // through FaceToPoint3.
            var index = Terrain.ExtractData(curentValue);
            var direction = CellFace.FaceToPoint3(GetRotation(index));

            // A type-0 cell finds its partner one step along that offset and a type-1 cell one
            // step back, matching where Initialize placed the head mesh.
            return GetType(index) == 0 ? currentBlockPosition + direction : currentBlockPosition - direction;
        }
    }
}
