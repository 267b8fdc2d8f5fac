using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// The basic recipes that start a survival game: planks from wood, sticks, the crafting table,
    /// chest, furnace and torches. 'X' and '#' name the ingredients of each pattern.
    /// </summary>
    public partial class CraftingRecipe
    {
        public override void AddRecipe()
        {
            base.AddRecipe();

            // Each kind of wood gives planks of its own kind.
            for (byte decor = 0; decor < 6; decor++)
            {
                Add(ItemId.Wooden_Planks, decor, 4, new[] { "X" }, Key('X', ItemId.Wood, decor));
            }

            Add(ItemId.Stick, 0, 4, new[] { "X", "X" }, Key('X', ItemId.Wooden_Planks));
            Add(ItemId.Crafting_Table, 0, 1, new[] { "XX", "XX" }, Key('X', ItemId.Wooden_Planks));
            Add(ItemId.Chest, 0, 1, new[] { "XXX", "X X", "XXX" }, Key('X', ItemId.Wooden_Planks));
            Add(ItemId.Furnace, 0, 1, new[] { "XXX", "X X", "XXX" }, Key('X', ItemId.Cobblestone));
            // Coal or charcoal.
            Add(ItemId.Torch, 0, 4, new[] { "X", "#" }, Key('X', ItemId.Coal), Key('#', ItemId.Stick));
        }

        private static void Add(ItemId output, byte decorId, int count, string[] grid, params CraftIngredient.IngredientItem[] keys)
        {
            CraftManager.Instance.AddRecipe(ItemSet.GetItemClone(output, decorId, count), new CraftIngredient(grid, keys));
        }

        /// <summary>
        /// Without a decor any variant of the item fits.
        /// </summary>
        private static CraftIngredient.IngredientItem Key(char key, ItemId itemId, int decorId = -1)
        {
            return new CraftIngredient.IngredientItem
            {
                RecipeKey = key,
                ItemId = itemId,
                DecorId = (byte)(decorId < 0 ? 0 : decorId),
                ConsiderDecor = decorId >= 0
            };
        }
    }
}
