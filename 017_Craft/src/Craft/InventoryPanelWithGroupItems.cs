/*
 * Shows an inventory as a grid in which a group slot expands in place to list its hidden items and
 * collapses again. FullGridPanel walks the grid's slot widgets in child order and maps them onto
 * SlotIndices, skipping the entries of collapsed groups and marking the entries of expanded groups
 * as members. Clicking a group button toggles its IsCkliked flag in ComponentInventory. It then
 * inserts one widget per hidden item after the button and shifts the later widgets forward, or
 * removes those widgets and shifts the rest back. QuantityInventorySlots tracks the number of
 * filled widgets, and the scroll area is resized from it after each change.
 */
using System.Collections.Generic;
using System.Linq;
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    abstract class InventoryPanelWithGroupItems<T> : InventoryPanelWithOnlyScrollWidget where T : ComponentInventoryBase
    {
        /// <summary>
        /// A derived class must set ComponentInventory and SlotIndices before FullGridPanel runs or
        /// a click is handled.
        /// </summary>
        protected T ComponentInventory;
        protected int QuantityInventorySlots;
        protected List<int> SlotIndices = new List<int>();

        public InventoryPanelWithGroupItems()
        {
        }

        public virtual void UpdateGridPanelAfterClicking(int slotIndex)
        {
            // In an expanded group the first member carries the same SlotIndex as its button and
            // comes after it in child order, so FirstOrDefault returns the button.
            var selectedWidget = GridPanel.Children.OfType<InventorySlotWidget>().FirstOrDefault(x => x.SlotIndex == slotIndex);
            var hiddenSlot = ComponentInventory.GetHiddenContent(slotIndex);
            hiddenSlot.IsCkliked = !hiddenSlot.IsCkliked;
            var index = GridPanel.Children.IndexOf(selectedWidget);
            if (hiddenSlot.IsCkliked)
            {
                HiddenSlotClick(selectedWidget, hiddenSlot.Quantity, index, slotIndex);
            }
            else
            {
                HiddenSlotUnClick(hiddenSlot.Quantity, index);
            }

            selectedWidget.AssignInventorySlot(ComponentInventory, slotIndex, true, false, hiddenSlot.IsCkliked);
            FullInventory.InitializeScroll(QuantityInventorySlots, ScrollPanel, GridPanel.ColumnsCount);
        }

        public void FullGridPanel(bool isChangeCategory = false)
        {
            // A group covers Quantity consecutive SlotIndices entries, starting with its own
            // index. Example: entries [a,b,c,d] with a group at a of Quantity 3. Expanded, the
            // widgets become button a, members a, b, c, then d. Collapsed, they become button a,
            // then d.
            QuantityInventorySlots = 0;
            var i = 0;
            var controls = 0;
            var quantityControl = 0;
            bool isControlUp = false;
            foreach (var inventorySlotWidget in GridPanel.Children.OfType<InventorySlotWidget>())
            {
                if (i < SlotIndices.Count)
                {
                    QuantityInventorySlots++;
                    var hiddenSlot = ComponentInventory.GetHiddenContent(SlotIndices[i]);

                    if (hiddenSlot != null)
                    {
                        if (isControlUp)
                        {
                            // Counts members shown so far; the flag drops once Quantity members
                            // have been assigned.
                            isControlUp = (++controls < quantityControl);
                            inventorySlotWidget.AssignInventorySlot(ComponentInventory, SlotIndices[i], false, true, false);
                            i++;
                            continue;
                        }
                        else
                        {
                            controls = 0;
                            quantityControl = hiddenSlot.Quantity;
                            isControlUp = hiddenSlot.IsCkliked;
                            inventorySlotWidget.AssignInventorySlot(ComponentInventory, SlotIndices[i], true, false, hiddenSlot.IsCkliked);
                            // An expanded group keeps i on its own index so that index is also
                            // listed as the first member; a collapsed group skips all its entries.
                            i += (hiddenSlot.IsCkliked ? 0 : hiddenSlot.Quantity);
                            continue;
                        }
                    }
                    else if (isControlUp)
                    {
                        isControlUp = (++controls < quantityControl);
                        inventorySlotWidget.AssignInventorySlot(ComponentInventory, SlotIndices[i], false, true, false);
                        i++;
                        continue;
                    }
                    else
                    {
                        inventorySlotWidget.AssignInventorySlot(ComponentInventory, SlotIndices[i], false, false, false);
                        i++;
                        continue;
                    }
                }
                else
                {
                    // Widgets left over after SlotIndices is used up are emptied and are not
                    // counted in QuantityInventorySlots.
                    inventorySlotWidget.AssignInventorySlot(null, 0, false, false, false);
                }
            }

            FullInventory.InitializeScroll(QuantityInventorySlots, ScrollPanel, GridPanel.ColumnsCount, isChangeCategory);
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            if (slotItem == null)
            {
                return;
            }

            // Group buttons toggle expansion instead of selecting an item.
            if (inventorySlotWidget.IsButtonForGroupSlots)
            {
                UpdateGridPanelAfterClicking(inventorySlotWidget.SlotIndex);
                return;
            }

            DisplayMessage(slotItem);
            // The item is handed to the creative backpack as a full stack.
            slotItem.StackCount = slotItem.MaxStackCount;
            ComponentPlayer.ComponentMiner.Inventory.SelectItemInCreativeBackpack(slotItem);
        }

        private void HiddenSlotClick(InventorySlotWidget selectedWidget, int hiddenSlotQuantity, int elementIndex, int slotIndex)
        {
            // Walks from the end backwards so each widget after the button moves
            // hiddenSlotQuantity cells forward and frees the cells right after it.
            for (int i = GridPanel.Children.Count - 1; i > elementIndex; i--)
            {
                MoveWidget(i, hiddenSlotQuantity);
            }

            int temp = hiddenSlotQuantity;

            // Each widget is inserted directly after the button, so inserting from the highest
            // slot index down leaves them in the order slotIndex, slotIndex+1, … at cell offsets 1
            // to hiddenSlotQuantity.
            for (int i = slotIndex + hiddenSlotQuantity - 1; i >= slotIndex; i--)
            {
                InsertWidget(selectedWidget, temp, i);
                temp--;
            }
        }

        private void HiddenSlotUnClick(int hiddenSlotQuantity, int elementIndex)
        {
            int temp = hiddenSlotQuantity;

            for (int i = 0; i < hiddenSlotQuantity; i++)
            {
                // Always removes at elementIndex + 1, which deletes the hiddenSlotQuantity member
                // widgets that follow the button.
                GridPanel.Children.RemoveAt(elementIndex + 1);
                QuantityInventorySlots--;
            }

            for (int i = elementIndex + 1; i < GridPanel.Children.Count; i++)
            {
                MoveWidget(i, -temp);
            }
        }

        private void MoveWidget(int index, int offset)
        {
            Widget widget = GridPanel.Children[index];
            Vector2i cell = GridPanel.GetWidgetCell(widget);
            Vector2i nextCell = CalculateInventorySlotPosition(cell, offset);
            GridPanel.SetWidgetCell(widget, nextCell);
        }

        private void InsertWidget(InventorySlotWidget selectedWidget, int offset, int slotIndex)
        {
            InventorySlotWidget insertWidget = new InventorySlotWidget(this);
            Vector2i lastCell = GridPanel.GetWidgetCell(selectedWidget);
            insertWidget.AssignInventorySlot(ComponentInventory, slotIndex, false, true, false);
            Vector2i nextCell = CalculateInventorySlotPosition(lastCell, offset);
            QuantityInventorySlots++;
            GridPanel.Children.InsertAfter(selectedWidget, insertWidget);
            GridPanel.SetWidgetCell(insertWidget, nextCell);
        }

        private Vector2i CalculateInventorySlotPosition(Vector2i cell, int offset)
        {
            int columnsCount = GridPanel.ColumnsCount;
            // Turns the cell into a 1-based linear index, adds the offset and converts back. With
            // 5 columns, cell (4,0) gives index 5, and offset 1 gives 6, which is cell (0,1).
            // Offset 5 gives 10, which divides evenly by 5, so the result is cell (4,1).
            int index = cell.Y * columnsCount + cell.X + 1;
            int newIndex = index + offset;
            int nextCellY = newIndex % columnsCount == 0 ? (newIndex / columnsCount) - 1 : newIndex / columnsCount;
            int nextCellX = newIndex % columnsCount == 0 ? columnsCount - 1 : (newIndex % columnsCount) - 1;
            return new Vector2i(nextCellX, nextCellY);
        }
    }
}
