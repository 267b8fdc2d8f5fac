using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;

namespace Craft
{
    /// <summary>
    /// A panel that is one scrolled grid of slots ("ScrollPanel" holding "GridPanel").
    /// </summary>
    public abstract class InventoryPanelWithOnlyScrollWidget : InventoryPanelWidget
    {
        protected GridPanelWidget GridPanel { get; private set; }

        protected ScrollPanelWidget ScrollPanel { get; private set; }

        public override void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
            base.InitContent(fullInventory, componentPlayer);
            ScrollPanel = Children.Find<ScrollPanelWidget>("ScrollPanel");
            GridPanel = Children.Find<GridPanelWidget>("GridPanel");
        }

        /// <summary>
        /// The grid shows its slots anew, scrolled to the start.
        /// </summary>
        public override void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
            foreach (InventorySlotWidget slot in GridPanel.CastToInventorySlotWidget())
                slot.AssignInventorySlot(slot.Inventory, slot.SlotIndex);
            FullInventory.InitializeScroll(quantitySlots, ScrollPanel, GridPanel.ColumnsCount);
        }
    }
}
