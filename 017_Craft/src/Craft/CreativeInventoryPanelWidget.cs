/*
 * Creative-inventory panel that shows the slots of the currently selected category in a grid.
 * InitContent sizes the grid once, from the largest category. Update rebuilds the slot list
 * whenever the inventory's CategoryIndex changes, which ChangeInventoryPanel sets when a tab is
 * chosen. Clicking a slot toggles that entry's flag and refills the grid.
 */
using System.Linq;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;
using XCraft.Craft.Widgets;

namespace Craft
{
    class CreativeInventoryPanelWidget : InventoryPanelWithGroupItems<ComponentCreativeInventory>
    {
        /// <summary>
        /// Starts at -1 so the first Update always fills the grid, whatever the current category
        /// is.
        /// </summary>
        private int _assignedCategoryIndex = -1;

        public int QuantityinventorySlots => QuantityInventorySlots;
        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.CreativeInventoryPanel;

        public override void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
            base.InitContent(fullInventory, componentPlayer);
            ComponentInventory = ComponentPlayer.Entity.FindComponent<ComponentCreativeInventory>();
            // Rows come from the largest category: 37 items give 37 / 10 + 1 = 4 rows. Max throws
            // if there are no categories.
            GridPanel.RowsCount = ComponentInventory.CreativePanelCategoriesIndex.Select(e => e.Count).Max() / 10 + 1;

            for (var y = 0; y < GridPanel.RowsCount; y++)
            {
                for (var x = 0; x < GridPanel.ColumnsCount; x++)
                {
                    var child = new InventorySlotWidget(this, 0f, false);
                    GridPanel.Children.Add(child);
                    GridPanel.SetWidgetCell(child, new Vector2i(x, y));
                }
            }

            GridPanel.CastToInventorySlotWidget();
        }

        public override void UpdateGridPanelAfterClicking(int slotIndex)
        {
            //change item visible status & update grid panel
            var itemStatus = ComponentInventory.GetHiddenContent(slotIndex);
            // Only the flag is toggled; FullGridPanel with isChangeCategory false redraws the grid
            // without switching category.
            itemStatus.IsCkliked = !itemStatus.IsCkliked;
            FullGridPanel(isChangeCategory: false);
        }

        public override void Update()
        {
            if (_assignedCategoryIndex != ComponentInventory.CategoryIndex)
            {
                SlotIndices.Clear();
                // Slots are replaced, not appended, so the grid holds only the new category's
                // indices.
                SlotIndices.AddRange(ComponentInventory.CreativePanelCategoriesIndex[ComponentInventory.CategoryIndex]);

                FullGridPanel(true);
                _assignedCategoryIndex = ComponentInventory.CategoryIndex;
            }
        }

        public override void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
            ComponentPlayer.GameWidget.ControlsContainer.HotBarCountLabelVisible = false;
            // Changing the index only records the choice; the next Update detects the mismatch and
            // refills the grid.
            ComponentInventory.CategoryIndex = newPanelTap.CreativeIndex.Value;

            FullInventory.InitializeScroll(QuantityinventorySlots, ScrollPanel, GridPanel.ColumnsCount, true, false);
        }
    }
}
