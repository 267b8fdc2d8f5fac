using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Crafting;
using XCraft.Craft.Items;

namespace XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels
{
    /// <summary>
    /// The recipe that makes the chosen item: its ingredients laid in the crafting grid (2x2 or
    /// 3x3, as the recipe is) and what it gives.
    /// </summary>
    public class WikiRecipePanel : IWikiPanel
    {
        private readonly InternalWikiWidget _wiki;

        private readonly GridPanelWidget _recipeGrid;

        private readonly BlockIconButtonWidget _resultButton;

        public WikiRecipePanel(InternalWikiWidget wiki)
        {
            _wiki = wiki;
            _recipeGrid = wiki.Children.Find<GridPanelWidget>("WikiRecipeGrid", true);
            _resultButton = wiki.Children.Find<BlockIconButtonWidget>("WikiRecipeResult", true);
        }

        /// <summary>
        /// The first recipe whose output is the item (its kind and decor), or null.
        /// </summary>
        public static IRecipe FindRecipe(Item item)
        {
            return CraftManager.Instance.GetCraftRecipes().FirstOrDefault(recipe => recipe.GetOutputItem().IsSameItemDecorOnly(item));
        }

        public void Enter()
        {
            IRecipe recipe = FindRecipe(_wiki.PanelOptions.SelectedItem);
            Item[] inputs = recipe.GetInputItems();
            int size = recipe.GetRecipeSize() == 4 ? 2 : 3;
            _recipeGrid.Children.Clear();
            _recipeGrid.ColumnsCount = _recipeGrid.RowsCount = size;
            for (int i = 0; i < size * size; i++)
            {
                var slot = new BlockIconButtonWidget { Size = InventorySlotData.NormalSizeSlot, Margin = InventorySlotData.MargingSlot, HideItemCount = true, HideItemHealth = true, Item = i < inputs.Length ? inputs[i] : null };
                _recipeGrid.Children.Add(slot);
                _recipeGrid.SetWidgetCell(slot, new Vector2i(i % size, i / size));
            }
            _resultButton.Item = recipe.GetOutputItem();
        }

        public void Update()
        {
        }

        public void Leave()
        {
        }
    }
}
