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
    }
}
