using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums;

namespace XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels
{
    /// <summary>
    /// The wiki's list: the items of the category chosen (All: those of every category of the
    /// creative inventory), stepped through with the previous and next buttons. A tap on an item
    /// opens its description.
    /// </summary>
    public class WikiPanel : IWikiPanel
    {
        private readonly InternalWikiWidget _wiki;

        private readonly LabelWidget _categoryLabel;

        private readonly ButtonWidget _previousButton;

        private readonly ButtonWidget _nextButton;

        private readonly GridPanelWidget _itemsGrid;

        public WikiPanel(InternalWikiWidget wiki)
        {
            _wiki = wiki;
            _categoryLabel = wiki.Children.Find<LabelWidget>("WikiCategoryLabel", true);
            _previousButton = wiki.Children.Find<ButtonWidget>("WikiPreviousCategoryButton", true);
            _nextButton = wiki.Children.Find<ButtonWidget>("WikiNextCategoryButton", true);
            _itemsGrid = wiki.Children.Find<GridPanelWidget>("WikiItemsGrid", true);
        }

        public void Enter()
        {
            GameWikiItemsCategory category = _wiki.PanelOptions.GameWikiItemsCategory;
            _categoryLabel.Text = category.ToString();
            List<Item> items = Enum.GetValues(typeof(Block.CategoryInventoryType)).Cast<Block.CategoryInventoryType>().SkipLast(1)
                .Where(c => category == GameWikiItemsCategory.All || c.ToString() == category.ToString())
                .SelectMany(ItemSet.GetItemsData).Where(item => item != null).ToList();
            _itemsGrid.Children.Clear();
            _itemsGrid.RowsCount = MathUtils.Max((items.Count + _itemsGrid.ColumnsCount - 1) / _itemsGrid.ColumnsCount, 1);
            for (int i = 0; i < items.Count; i++)
            {
                Item item = items[i];
                int index = i;
                var button = new BlockIconButtonWidget { Size = InventorySlotData.NormalSizeSlot, Margin = InventorySlotData.MargingSlot, HideItemCount = true, HideItemHealth = true, Item = item };
                button.OnClicked += () =>
                {
                    _wiki.PanelOptions.SelectedItem = item;
                    _wiki.PanelOptions.SelectedIndex = index;
                    _wiki.ChangeWikiPanelState(WikiPanelState.WikiDescription);
                };
                _itemsGrid.Children.Add(button);
                _itemsGrid.SetWidgetCell(button, new Vector2i(i % _itemsGrid.ColumnsCount, i / _itemsGrid.ColumnsCount));
            }
        }

        public void Update()
        {
            if (_previousButton.IsClicked)
                SwitchCategory(SwitchCategoryType.Previous);
            else if (_nextButton.IsClicked)
                SwitchCategory(SwitchCategoryType.Next);
        }

        public void Leave()
        {
        }

        /// <summary>
        /// The category before or after this one, round the list.
        /// </summary>
        private void SwitchCategory(SwitchCategoryType switchCategoryType)
        {
            int count = Enum.GetValues(typeof(GameWikiItemsCategory)).Length;
            _wiki.PanelOptions.GameWikiItemsCategory = (GameWikiItemsCategory)(((int)_wiki.PanelOptions.GameWikiItemsCategory + (int)switchCategoryType + count) % count);
            _wiki.PanelOptions.SelectedIndex = 0;
            Enter();
        }
    }
}
