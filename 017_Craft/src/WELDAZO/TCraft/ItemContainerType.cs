/*
 * Enumerates the kinds of container that hold items, with None as value 0 and every other member
 * numbered implicitly in declaration order.
 */
namespace WELDAZO.TCraft
{
    /// <summary>
    /// Определяет тип контейнера, в котором хранятся предметы
    /// </summary>
    public enum ItemContainerType
    {
        /// <summary>
        /// None is 0, so a field of this type that is never assigned reads as None.
        /// </summary>
        None,
        Vegetables,
        Meat,
        Fish,
        Swords,
        Axes,
        Pickaxes,
        Shovels,
        Hoes,
        Helmets,
        Chestplates,
        Leggings,
        Boots,
        HorseArmor,
        ElephantArmor,
        Potions,
        SplashPotions,
        TippedArrows,
        EnchantedBooks,
        Plants,
        Saplings,
        Leaves,
        FenceGates,
        Fences,
        Slabs,
        Stairs,
        GlassPanes,
        Carpets,
        Wood,
        WoodPlanks,
        Stones,
        Sand,
        Bricks,
        Clay,
        Ores,
        Glass,
        OreBlocks,
        Concrete,
        ConcretePowder,
        Wool,
        SlopeStone,
        SlopeWood,
        SlopeConcrete,
        SlopeConcretePowder,
        SlopeClay,
        SlopeWoodenPlanks,
        SlopeGlass,
        SlopeWool,
        SlopeSpecial,
        Seeds,
        Dyes,
        OreItems,
        Rockets,
        Rails,
        Carts,
        PressurePlates,
        SpawnEgg,
        GiftBox,
        Bed,
        /// <summary>
        /// Wooden_doors is the last member. Adding new members after it keeps existing numbers
        /// unchanged, whereas inserting one earlier shifts every later value: a member placed
        /// before Meat would move Meat from 2 to 3.
        /// </summary>
        Wooden_doors
    }

}
