namespace XCraft.Craft.Game.GameLogic.Crafting
{
    /// <summary>
    /// A recipe paired with how many times the inventory can craft it.
    /// </summary>
    public class RecipeWithCountResult
    {
        public RecipeWithCountResult(IRecipe recipe, int resultCount)
        {
            Recipe = recipe;
            ResultCount = resultCount;
        }

        public IRecipe Recipe { get; }

        public int ResultCount { get; }
    }
}
