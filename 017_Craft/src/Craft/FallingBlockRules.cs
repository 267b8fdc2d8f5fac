/*
 * Decides what happens when a falling block meets other blocks, with separate rules for an anvil
 * and for snow, while every other falling item takes the sand/gravel rules. IsStopsFalling is the
 * entry point: it combines AllowFallThrough, which looks at the cell below, with
 * DestroysFallingThroughBlock, which looks at the cell the falling block already occupies.
 * AllowFallThrough in turn asks DropsFallingBlock and DropsGroundedBlock. Both branch on the
 * falling item and test membership in static ItemId arrays kept for each kind of falling item,
 * several of which also append every entry of Is.AllStairs.
 */
using System;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Items.Blocks;

namespace Craft
{
    public static class FallingBlockRules
    {
        /// <summary>
        /// Falling stops when the block below refuses passage or when the block sharing the falling
        /// block's cell destroys it. Example: snow above a torch may keep falling, because the
        /// torch is broken, but snow whose own cell holds a torch stops, since torches are in
        /// BlocksThatDestroysSnowThatFallingThrough.
        /// </summary>
        public static bool IsStopsFalling(BlockData fallingBlock, BlockData blockUnder, BlockData blockOnSamePosition)
        {
            return !AllowFallThrough(fallingBlock, blockUnder) || DestroysFallingThroughBlock(fallingBlock, blockOnSamePosition);
        }

        /// <summary>
        /// Passage is granted if the block below is gas or liquid, if it would drop the falling
        /// block, or if it would itself be broken; all three checks run before they are combined.
        /// </summary>
        public static bool AllowFallThrough(BlockData fallingBlock, BlockData groundedBlock)
        {
            var gasOrWater = Is.GasOrLiquid(groundedBlock.ItemId);
            var dropsFallingBlock = DropsFallingBlock(fallingBlock, groundedBlock);
            var dropsGroundedBlock = DropsGroundedBlock(fallingBlock, groundedBlock);

            return gasOrWater || dropsFallingBlock || dropsGroundedBlock;
        }

        /// <summary>
        /// Any item other than Anvil or Snow reaches the sand/gravel lists at the end.
        /// </summary>
        public static bool DropsFallingBlock(BlockData fallingBlock, BlockData groundedBlock)
        {
            if (fallingBlock.ItemId == ItemId.Anvil)
            {
                var notCube = !groundedBlock.Block.IsCube(ref groundedBlock);
                var notDroppedByAnvil = !BlocksThatStopsAnvil.Contains(groundedBlock.ItemId);
                var notDroppedByAnvilNotBreakingBlock = !DropsGroundedBlock(fallingBlock, groundedBlock);
                var destroyWithoutDrop = BlocksThatDestroysAnvil.Contains(groundedBlock.ItemId);

                // && binds tighter than ||, so a hit in BlocksThatDestroysAnvil alone makes this
                // true even for a cube or a stopping block; an anvil landing on a Stone_Slab
                // returns true this way.
                return notCube && notDroppedByAnvil && notDroppedByAnvilNotBreakingBlock || destroyWithoutDrop;
            }

            if (fallingBlock.ItemId == ItemId.Snow)
            {
                var notCube = !groundedBlock.Block.IsCube(ref groundedBlock);
                var notDroppedBySnow = !BlocksThatStopsSnow.Contains(groundedBlock.ItemId);
                var notDroppedBySnowNotBreakingBlock = !DropsGroundedBlock(fallingBlock, groundedBlock);
                var destroyWithoutDrop = BlocksThatDestroysSnow.Contains(groundedBlock.ItemId);

                return notCube && notDroppedBySnow && notDroppedBySnowNotBreakingBlock || destroyWithoutDrop;
            }

            // Default branch, used for sand, gravel and every other falling item.
            var notCube1 = !groundedBlock.Block.IsCube(ref groundedBlock);
            var notDroppedByGravel = !BlocksThatStopsSandGravel.Contains(groundedBlock.ItemId);
            var notDroppedByGravelNotBreakingBlock = !DropsGroundedBlock(fallingBlock, groundedBlock);
            var destroyWithoutDrop1 = BlocksThatDestroysSandGravel.Contains(groundedBlock.ItemId);

            return notCube1 && notDroppedByGravel && notDroppedByGravelNotBreakingBlock || destroyWithoutDrop1;
        }

        /// <summary>
        /// Reports whether the block below is broken by the falling block; DropsFallingBlock also
        /// reads this result.
        /// </summary>
        public static bool DropsGroundedBlock(BlockData fallingBlock, BlockData groundedBlock)
        {
            if (fallingBlock.ItemId == ItemId.Anvil)
            {
                // For an anvil, a cube or a stopping block survives unless it is in one of the two
                // breakable lists, and every other block below returns true. Example: a
                // Monster_Spawner is in BlocksThatStopsAnvil but in neither list, so the result is
                // false.
                if (groundedBlock.Block.IsCube(ref groundedBlock) || BlocksThatStopsAnvil.Contains(groundedBlock.ItemId))
                {
                    return BlocksThatDestroysByAnvil.Contains(groundedBlock.ItemId) ||
                           BlocksThatDestroysAnvilThatFallingThrough.Contains(groundedBlock.ItemId);
                }

                return true;
            }

            if (fallingBlock.ItemId == ItemId.Snow)
            {
                return BlocksThatDestroysBySnow.Contains(groundedBlock.ItemId);
            }

            return BlocksThatDestroysBySandGravel.Contains(groundedBlock.ItemId);
        }

        /// <summary>
        /// Checks the block already in the falling block's own cell, not the one below; a match
        /// ends the fall through IsStopsFalling.
        /// </summary>
        public static bool DestroysFallingThroughBlock(BlockData fallingBlock, BlockData blockOnSamePosition)
        {
            if (fallingBlock.ItemId == ItemId.Anvil)
            {
                return BlocksThatDestroysAnvilThatFallingThrough.Contains(blockOnSamePosition.ItemId);
            }

            if (fallingBlock.ItemId == ItemId.Snow)
            {
                return BlocksThatDestroysSnowThatFallingThrough.Contains(blockOnSamePosition.ItemId);
            }

            return BlocksThatDestroysSandGravelThatFallingThrough.Contains(blockOnSamePosition.ItemId);
        }

        /// <summary>
        /// The anvil breaks these even when they are cubes or stopping blocks.
        /// </summary>
        private static ItemId[] BlocksThatDestroysByAnvil = {
            ItemId.Cactus
        };

        /// <summary>
        /// Blocks that drop the anvil in DropsFallingBlock whatever their shape; the array is built
        /// once when the type is initialised.
        /// </summary>
        private static ItemId[] BlocksThatDestroysAnvil = new[]
        {
            ItemId.Weighted_Pressure_Plate_Heavy,
            ItemId.Weighted_Pressure_Plate_Light,
            ItemId.Stone_Pressure_Plate,
            ItemId.Wooden_Pressure_Plate,
            ItemId.Sign_item,
            ItemId.Standing_Sign,
            ItemId.Wall_Sign,
            ItemId.Cake_Block,
            ItemId.Lily_Pad,
            ItemId.Iron_Trapdoor,
            ItemId.Wooden_Trapdoor,
            ItemId.Stone_Slab,
            ItemId.Wood_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Item_Frame,
            ItemId.Bed,
            ItemId.Wooden_door,
            ItemId.Iron_Door,
            ItemId.Daylight_Sensor,
            ItemId.Farmland,
            ItemId.Oak_Fence,
            ItemId.Nether_Brick_Fence,
        }.Concat(Is.AllStairs).ToArray();

        /// <summary>
        /// Blocks that halt an anvil; the sand/gravel stop list holds the same three items.
        /// </summary>
        private static ItemId[] BlocksThatStopsAnvil = new[]
        {
            ItemId.Anvil,
            ItemId.Monster_Spawner,
            ItemId.Piston_Head,
        };

        private static ItemId[] BlocksThatDestroysAnvilThatFallingThrough = new[]
        {
            ItemId.Lily_Pad,
            ItemId.Wood_Slab,
            ItemId.Stone_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Daylight_Sensor,
            ItemId.Oak_Fence,
            ItemId.Nether_Brick_Fence
        }.Concat(Is.AllStairs).ToArray();

        /// <summary>
        /// Blocks broken on contact by sand, gravel and the other default falling items; here Snow
        /// means a snow block lying below.
        /// </summary>
        private static ItemId[] BlocksThatDestroysBySandGravel = {
            ItemId.Shrub,
            ItemId.Sunflower,
            ItemId.Vines,
            ItemId.Snow
        };

        private static ItemId[] BlocksThatDestroysSandGravel = new[]
        {
            ItemId.Cactus,
            ItemId.Lily_Pad,
            ItemId.Wood_Slab,
            ItemId.Stone_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Farmland
        }.Concat(Is.AllStairs).ToArray();

        private static ItemId[] BlocksThatStopsSandGravel = new[]
        {
            ItemId.Anvil,
            ItemId.Monster_Spawner,
            ItemId.Piston_Head
        };

        private static ItemId[] BlocksThatDestroysSandGravelThatFallingThrough = new[]
        {
            ItemId.Lily_Pad,
            ItemId.Wood_Slab,
            ItemId.Stone_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Daylight_Sensor,
            ItemId.Oak_Fence,
            ItemId.Nether_Brick_Fence
        }.Concat(Is.AllStairs).ToArray();

        /// <summary>
        /// Snow breaks the same plants as sand and gravel, plus torches.
        /// </summary>
        private static ItemId[] BlocksThatDestroysBySnow = {
            ItemId.Shrub,
            ItemId.Sunflower,
            ItemId.Vines,
            ItemId.Torch,
            ItemId.Redstone_Torch_active,
            ItemId.Redstone_Torch_inactive
        };

        private static ItemId[] BlocksThatDestroysSnow = new[]
        {
            ItemId.Cactus,
            ItemId.Lily_Pad,
            ItemId.Wood_Slab,
            ItemId.Stone_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Farmland,
            ItemId.Iron_Trapdoor,
            ItemId.Wooden_Trapdoor,
            ItemId.Chest,
            ItemId.Enchantment_Table,
            ItemId.Sapling,
            ItemId.Carpet
        }.Concat(Is.AllStairs).ToArray();

        /// <summary>
        /// Unlike the anvil and sand/gravel lists, fences and every fence gate also stop snow.
        /// </summary>
        private static ItemId[] BlocksThatStopsSnow = new[]
        {
            ItemId.Anvil,
            ItemId.Monster_Spawner,
            ItemId.Piston_Head,
            ItemId.Nether_Brick_Fence,
            ItemId.Oak_Fence,
            ItemId.Oak_fence_gate,
            ItemId.Spruce_fence_gate,
            ItemId.Birch_fence_gate,
            ItemId.Jungle_fence_gate,
            ItemId.Acacia_fence_gate,
            ItemId.Dark_Oak_fence_gate
        };

        /// <summary>
        /// Torches and a lantern in the snow's own cell end its fall, besides the slab and stair
        /// entries shared with the other lists of this kind.
        /// </summary>
        private static ItemId[] BlocksThatDestroysSnowThatFallingThrough = new[]
        {
            ItemId.Lily_Pad,
            ItemId.Wood_Slab,
            ItemId.Stone_Slab,
            ItemId.Red_Sandstone_Slab,
            ItemId.Daylight_Sensor,
            ItemId.Torch,
            ItemId.Redstone_Torch_active,
            ItemId.Redstone_Torch_inactive,
            ItemId.Lantern,
        }.Concat(Is.AllStairs).ToArray();
    }
}
