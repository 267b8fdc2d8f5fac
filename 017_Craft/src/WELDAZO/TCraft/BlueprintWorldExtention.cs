/*
 * Places single blueprint blocks into the live terrain world and tests whether a block, together
 * with the second cell it reaches into, lies within a blueprint's bounds. PlaceBlueprintBlock
 * adjusts piston parts and quartz variants, tags non-instant blocks with a blueprint state and
 * records each change in the caller's EvolvedBlocks. ZeroIfOutOfBounds takes one of the two
 * Correct methods to compute that second cell.
 */
using WELDAZO.TCraft.Helpers;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft;
using XCraft.Craft.Extensions;

namespace WELDAZO.TCraft
{
    public static class BlueprintWorldExtention
    {
        public delegate void CorrectPositionDelegate(BlockData blockData, ref Vector3i first, ref Vector3i second);
        /// <summary>
        /// Returns early when both the old and the new block are air. positions collects non-air
        /// cells and tileItems collects spawners, signs and item frames, and both are optional.
        /// </summary>
        public static void PlaceBlueprintBlock(ref EvolvedBlocks updated, bool instant, Vector3i setPos, BlockData block, bool isBlueprintVisible, System.Collections.Generic.List<Vector3i> tileItems = null, System.Collections.Generic.HashSet<Vector3i> positions = null)
        {
            var world = Craft.GameManager.Project.SSTerrain.World;
            var oldBlock = world.GetBlock(setPos);
            var air = ItemId.Air;
            if (oldBlock.ItemId == air && block.ItemId == air)
            {
                return;
            }

            // Piston heads become air. Extensions become a piston for DecorId 0 or a sticky piston
            // for DecorId 1, with decor and extra data cleared.
            switch (block.ItemId)
            {
                case ItemId.Piston_Head:
                    block.ItemId = ItemId.Air;
                    break;
                case ItemId.Piston_Extension:
                    switch (block.DecorId)
                    {
                        case 0:
                            block.ItemId = ItemId.Piston;
                            break;
                        case 1:
                            block.ItemId = ItemId.Sticky_Piston;
                            break;
                    }
                    block.DecorId = 0;
                    block.ExtraData = 0;
                    break;
            }

            if (block.ItemId == ItemId.Block_of_Quartz && block.DecorId > 2)
                block.DecorId = 2;

            if (positions != null && !instant && block.ItemId != ItemId.Air)
            {
                positions.Add(setPos);
            }

            // Air is marked NotBuilt. Other blocks are marked Built when the blueprint is visible
            // and PreBuilt otherwise.
            if (!instant)
            {
                block.StateData = (byte) (block.ItemId == ItemId.Air
                    ? BlueprintState.NotBuilt
                    : isBlueprintVisible
                        ? BlueprintState.Built
                        : BlueprintState.PreBuilt);
            }

            // Only real changes are recorded, so placing an identical block adds nothing to
            // updated.
            if (!oldBlock.Equals(block))
                world.AddUpdatedBlock(ref updated, setPos, oldBlock, block);

            switch (block.ItemId)
            {
                case ItemId.Monster_Spawner:
                case ItemId.Standing_Sign:
                case ItemId.Wall_Sign:
                case ItemId.Item_Frame:
                    tileItems?.Add(setPos);
                    break;
            }

            // A chest is also set directly in the world with DecorId forced to 0, after the update
            // above was recorded with the unmodified block.
            if (block.ItemId == ItemId.Chest)
            {
                block.DecorId = 0;
                world.SetBlock(setPos, block);
            }
        }

        /// <summary>
        /// Replaces blockData with air when either its own cell or the second cell from
        /// correctPosition lies outside 0 to size-1 on any axis. For example, with size X 10, a
        /// second cell at X 10 turns the block into air.
        /// </summary>
        public static void ZeroIfOutOfBounds(Vector3i size, ref Vector3i pos, ref BlockData blockData, CorrectPositionDelegate correctPosition)
        {
            var first = pos;
            var second = pos;
            correctPosition.Invoke(blockData, ref first, ref second);

            if (first.X < 0 || second.X < 0 ||
                first.Y < 0 || second.Y < 0 ||
                first.Z < 0 || second.Z < 0 ||
                first.X >= size.X || second.X >= size.X ||
                first.Y >= size.Y || second.Y >= size.Y ||
                first.Z >= size.Z || second.Z >= size.Z)
            {
                blockData = BlockDatas.AirBlock;
            }
        }

        /// <summary>
        /// The second cell is one step opposite the block's facing direction.
        /// </summary>
        public static void CorrectPistonHeadPosition(BlockData block, ref Vector3i first, ref Vector3i second)
        {
            second = first.Shift(block.FaceDirection.Anti());
        }

        /// <summary>
        /// The second cell is one step along the block's facing direction.
        /// </summary>
        public static void CorrectPistonExtendedPosition(BlockData block, ref Vector3i first, ref Vector3i second)
        {
            second = first.Shift(block.FaceDirection);
        }
    }
}
