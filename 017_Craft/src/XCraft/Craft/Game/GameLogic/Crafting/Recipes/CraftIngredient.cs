/*
 * Pairs a shaped recipe grid of key characters with the items those characters stand for.
 */
using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public class CraftIngredient
    {
        public string[] RecipeGrid;
        public IngredientItem[] IngredientItems;
        
        /// <summary>
        /// ArmorRecipe sets only RecipeKey and ItemId, leaving DecorId 0 and ConsiderDecor false.
        /// </summary>
        public struct IngredientItem
        {
            public char RecipeKey;
            public ItemId ItemId;
            public byte DecorId;
            public bool ConsiderDecor;
        }

        public CraftIngredient(string[] recipeGrid, IngredientItem[] ingredientItems)
        {
            RecipeGrid = recipeGrid;
            IngredientItems = ingredientItems;
        }
    }
}
