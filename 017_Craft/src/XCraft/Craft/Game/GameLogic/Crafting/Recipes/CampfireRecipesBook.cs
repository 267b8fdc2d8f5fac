namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// The campfire book. The campfire reads no recipes from CraftManager, so there are none to
    /// register.
    /// </summary>
    public class CampfireRecipesBook
    {
        public void AddRecipes()
        {
        }
    }
}
