namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// The brewing book. No brewing stand reads recipes from CraftManager, so it registers none
    /// beyond the base book.
    /// </summary>
    public class PotionRecipesBook : BaseRecipe
    {
    }
}
