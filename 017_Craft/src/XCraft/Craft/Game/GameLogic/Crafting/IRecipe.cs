using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting
{
    /// <summary>
    /// A recipe as the crafting panel shows it: its input grid, row by row, and its output.
    /// </summary>
    public interface IRecipe
    {
        int Id { get; }

        int GetRecipeSize();

        Item[] GetInputItems();

        Item GetOutputItem();
    }
}
