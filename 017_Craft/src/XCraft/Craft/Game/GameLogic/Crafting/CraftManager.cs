using System.Collections.Generic;
using System.Linq;
using XCraft.Craft.Game.GameLogic.Crafting.Recipes;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting
{
    /// <summary>
    /// The recipe book of the game: crafting recipes in the order they were registered, each with
    /// its own id, and furnace recipes by input item.
    /// </summary>
    public partial class CraftManager
    {
        public static CraftManager Instance { get; } = new CraftManager();

        private readonly List<IRecipe> _craftRecipes = new List<IRecipe>();

        private readonly List<FurnaceRecipes> _furnaceRecipes = new List<FurnaceRecipes>();

        public void AddRecipe(Item outputItem, CraftIngredient ingredient)
        {
            _craftRecipes.Add(new ShapedRecipes(_craftRecipes.Count + 1, outputItem, ingredient));
        }

        public void AddFurnaceRecipe(Item inputItem, Item outputItem)
        {
            _furnaceRecipes.Add(new FurnaceRecipes(inputItem, outputItem));
        }

        public IEnumerable<IRecipe> GetCraftRecipes()
        {
            return _craftRecipes;
        }

        /// <summary>
        /// What the furnace makes of the ingredient (same id and decor); null if it does not cook.
        /// </summary>
        public Item GetCookedItem(Item ingredient)
        {
            return _furnaceRecipes.FirstOrDefault(r => r.GetInputItems()[0].IsSameItemDecorOnly(ingredient))?.GetOutputItem();
        }

        /// <summary>
        /// One entry per ingredient of the recipe with the number of grid cells it fills.
        /// </summary>
        public List<SortedItem> StackRecipeIngredients(ShapedRecipes recipe)
        {
            var result = new List<SortedItem>();
            if (recipe == null)
                return result;

            foreach (var ingredientItem in recipe.Ingredient.IngredientItems)
            {
                int count = recipe.Ingredient.RecipeGrid.Sum(row => row.Count(c => c == ingredientItem.RecipeKey));
                result.Add(new SortedItem
                {
                    ItemId = ingredientItem.ItemId,
                    DecorId = ingredientItem.DecorId,
                    ConsiderDecor = ingredientItem.ConsiderDecor,
                    StackCount = count
                });
            }

            return result;
        }
    }
}
