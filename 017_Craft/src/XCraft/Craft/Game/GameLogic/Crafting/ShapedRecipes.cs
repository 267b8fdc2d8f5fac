using System.Linq;
using XCraft.Craft.Game.GameLogic.Crafting.Recipes;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting
{
    /// <summary>
    /// A crafting recipe laid out on a grid. A pattern that fits in 2x2 has size 4, any other has
    /// size 9; the input items are the grid cells row by row, null where the pattern has a space.
    /// </summary>
    public class ShapedRecipes : IRecipe
    {
        private readonly Item[] _inputItems;
        private readonly Item _output;

        public ShapedRecipes(int id, Item output, CraftIngredient ingredient)
        {
            Id = id;
            _output = output;
            Ingredient = ingredient;

            string[] grid = ingredient.RecipeGrid;
            int side = grid.Length > 2 || grid.Any(row => row.Length > 2) ? 3 : 2;
            _inputItems = new Item[side * side];
            for (int y = 0; y < grid.Length; y++)
            {
                for (int x = 0; x < grid[y].Length; x++)
                {
                    if (grid[y][x] == ' ')
                        continue;

                    var ingredientItem = ingredient.IngredientItems.First(i => i.RecipeKey == grid[y][x]);
                    _inputItems[y * side + x] = ItemSet.GetItem(ingredientItem.ItemId, ingredientItem.DecorId);
                }
            }
        }

        public int Id { get; }

        public CraftIngredient Ingredient { get; }

        public int GetRecipeSize()
        {
            return _inputItems.Length;
        }

        public Item[] GetInputItems()
        {
            return _inputItems;
        }

        public Item GetOutputItem()
        {
            return _output;
        }
    }
}
