using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace XCraft.Craft.Items.Blocks
{
    /// <summary>
    /// Block kind tests on item ids and terrain values.
    /// </summary>
    public static class Is
    {
        public static readonly ItemId[] AllStairs =
        {
            ItemId.Stone_Stairs, ItemId.Oak_Wood_Stairs, ItemId.Cobblestone_Stairs, ItemId.Brick_Stairs,
            ItemId.Stone_Brick_Stairs, ItemId.Nether_Brick_Stairs, ItemId.MossStone_Stairs, ItemId.Sandstone_Stairs,
            ItemId.Spruce_Wood_Stairs, ItemId.Birch_Wood_Stairs, ItemId.Jungle_Wood_Stairs, ItemId.Quartz_Stairs,
            ItemId.Acacia_Wood_Stairs, ItemId.Dark_Oak_Wood_Stairs, ItemId.Red_Sandstone_Stairs, ItemId.Snow_Stairs
        };

        private static readonly ItemId[] AllSlabs = { ItemId.Stone_Slab, ItemId.Wood_Slab, ItemId.Red_Sandstone_Slab };

        public static bool Stairs(ItemId itemId) => AllStairs.Contains(itemId);

        public static bool Slab(ItemId itemId) => AllSlabs.Contains(itemId);

        /// <summary>
        /// A piston in either state: retracted (plain or sticky) or extended.
        /// </summary>
        public static bool PistonBase(ItemId itemId) =>
            itemId == ItemId.Piston || itemId == ItemId.Sticky_Piston || itemId == ItemId.Piston_Extension;

        /// <summary>
        /// An upper stair or slab has its overlay facing up.
        /// </summary>
        public static bool StairsLikeBlockUpsideDown(int value) => BlockData.ToTCraft(value).OverlayDirection == Direction.Up;

        public static bool SlabUpsideDown(int value) => BlockData.ToTCraft(value).OverlayDirection == Direction.Up;

        /// <summary>
        /// Plants growing on farmland: wheat, carrots, potatoes, beetroots and the melon/pumpkin stems.
        /// </summary>
        public static bool Crops(ItemId itemId) =>
            itemId == ItemId.Crops || itemId == ItemId.Carrot_Block || itemId == ItemId.Potato_Block ||
            itemId == ItemId.Beetroot_Block || itemId == ItemId.Pumpkin_Stem || itemId == ItemId.Melon_Stem;

        /// <summary>
        /// Air, water or lava: what a falling block passes through.
        /// </summary>
        public static bool GasOrLiquid(ItemId itemId) =>
            itemId == ItemId.Air || itemId == ItemId.Flowing_Water || itemId == ItemId.Flowing_Lava;

        public static bool Flower(ItemId itemId) => itemId == ItemId.Dandelion || itemId == ItemId.Flower;

        /// <summary>
        /// Slope ids run SlopeWood..SlopeSpecial and SlopeDirt..SlopeRedNetherBrick.
        /// </summary>
        public static bool Slope(ItemId itemId) =>
            (itemId >= ItemId.SlopeWood && itemId <= ItemId.SlopeSpecial) ||
            (itemId >= ItemId.SlopeDirt && itemId <= ItemId.SlopeRedNetherBrick);

        public static bool FenceGate(ItemId itemId) =>
            itemId == ItemId.Oak_fence_gate || (itemId >= ItemId.Spruce_fence_gate && itemId <= ItemId.Acacia_fence_gate);

        /// <summary>
        /// Fences and walls (not panes or bars).
        /// </summary>
        public static bool FenceWall(ItemId itemId) =>
            itemId == ItemId.Oak_Fence || itemId == ItemId.Nether_Brick_Fence || itemId == ItemId.Cobblestone_Wall;

        /// <summary>
        /// Blocks too thin on top to carry a bed or a pot: fences, walls and gates.
        /// </summary>
        public static bool FenceOrWallUnder(ItemId itemId) => FenceWall(itemId) || FenceGate(itemId);

        public static bool TrapDoorType(ItemId itemId) => itemId == ItemId.Wooden_Trapdoor || itemId == ItemId.Iron_Trapdoor;

        /// <summary>
        /// Torches, which may hang on the side of a block.
        /// </summary>
        public static bool TorchForAdheredBlock(ItemId itemId) =>
            itemId == ItemId.Torch || itemId == ItemId.Redstone_Torch_active || itemId == ItemId.Redstone_Torch_inactive;

        public static bool PressurePlate(ItemId itemId) =>
            itemId == ItemId.Stone_Pressure_Plate || itemId == ItemId.Wooden_Pressure_Plate ||
            itemId == ItemId.Weighted_Pressure_Plate_Light || itemId == ItemId.Weighted_Pressure_Plate_Heavy;

        /// <summary>
        /// Tall grass and ferns are the shrub's variants other than the dead bush.
        /// </summary>
        public static bool FernOrTallGrass(BlockData blockData) => blockData.ItemId == ItemId.Shrub && blockData.DecorId != 0;

        /// <summary>
        /// Whether a lever, button, frame or hook may be fixed on the block: not on see-through or
        /// working blocks.
        /// </summary>
        public static bool CanPutUpDecorationOnBlock(ItemId itemId) =>
            itemId != ItemId.Air && itemId != ItemId.Leaves && itemId != ItemId.Glass && itemId != ItemId.SlopeGlass &&
            itemId != ItemId.Glass_Pane && itemId != ItemId.Ice && itemId != ItemId.Packed_Ice && itemId != ItemId.Hopper &&
            !PistonBase(itemId) && itemId != ItemId.Piston_Head;
    }
}
