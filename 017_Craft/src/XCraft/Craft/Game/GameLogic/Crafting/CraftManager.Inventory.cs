using System.Collections.Generic;
using System.Linq;
using Craft;
using XCraft.Craft.Game.GameLogic.Crafting.Recipes;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting
{
    /// <summary>
    /// Crafting from an inventory: a recipe takes its ingredients out and puts its output in.
    /// </summary>
    public partial class CraftManager
    {
        public bool IsAnyRecipeIngredientAvailable(ComponentBackpackInventoryBase inventory, List<SortedItem> ingredients)
        {
            return ingredients.Any(i => inventory.ItemAvailableStack(i, i.ConsiderDecor) > 0);
        }

        /// <summary>
        /// How many times the inventory's items make the recipe.
        /// </summary>
        public int GetRecipeAvailableOutput(ComponentBackpackInventoryBase inventory, IRecipe recipe, List<SortedItem> ingredients)
        {
            return ingredients.Count == 0 ? 0 : ingredients.Min(i => inventory.ItemAvailableStack(i, i.ConsiderDecor) / i.StackCount);
        }

        /// <summary>
        /// Takes the ingredients of one craft and adds the output; with an ingredient short it
        /// changes nothing and returns false.
        /// </summary>
        public bool Craft(ComponentBackpackInventoryBase inventory, IRecipe recipe)
        {
            var ingredients = StackRecipeIngredients(recipe as ShapedRecipes);
            if (GetRecipeAvailableOutput(inventory, recipe, ingredients) < 1)
                return false;
            foreach (var ingredient in ingredients)
                inventory.RemoveItem(ItemSet.GetItem(ingredient.ItemId, ingredient.DecorId), ingredient.StackCount, false, ingredient.ConsiderDecor);
            inventory.AddItem(recipe.GetOutputItem().Clone());
            return true;
        }
    }
}
