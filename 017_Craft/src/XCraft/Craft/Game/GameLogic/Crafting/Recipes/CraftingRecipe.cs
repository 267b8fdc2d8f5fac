/*
 * Declares the parameterless constructor of the partial CraftingRecipe class, which derives from
 * BaseRecipe.
 */
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public partial class CraftingRecipe : BaseRecipe
    {
        public CraftingRecipe()
        {
        }
    }
}
