/*
 * Holds a furnace recipe with one input and one output. The constructor stores both items, and the
 * IRecipe members hand them back, with the input wrapped in a one-element array and the size fixed
 * at 1.
 */
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public class FurnaceRecipes : IRecipe
    {
        private Item _recipeItem;
        private Item _recipeOutput;
        public int Id { get; private set; }

        public FurnaceRecipes(Item recipeItem, Item outputItem)
        {
            _recipeItem = recipeItem;
            _recipeOutput = outputItem;
        }
        public int GetRecipeSize()
        {
            return 1;
        }
        public Item[] GetInputItems()
        {
            // A new array is built on each call, so a caller that writes into it changes neither
            // _recipeItem nor what later calls return.
            return new Item[]
            {
                _recipeItem
            };
        }

        public Item GetOutputItem()
        {
            return _recipeOutput;
        }
    }
}
