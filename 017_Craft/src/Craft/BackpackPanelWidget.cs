/*
 * Shows the player's 36-slot inventory in a scrolling grid, and tapping a filled slot moves its
 * item to the hotbar. When the panel changes, the furniture block icons in the grid are collected
 * and queued in a loader, which is advanced on each Update. TryDisposeFurnituresIcons releases
 * those icons through the same interface.
 */
using Android.Graphics;
using Android.OS;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;

namespace Craft
{
    internal class BackpackPanelWidget : InventoryPanelWithOnlyScrollWidget, IBlockIconFurniture
    {
        private BlockIconsFurnitureLoader _blockIconFurnitureLoader;
        

        public override XCraft.Craft.Widgets.GameWindowWidgetType WindowWidgetType => XCraft.Craft.Widgets.GameWindowWidgetType.BackpackPanel;
        /// <summary>
        /// Exposes this panel as IBlockIconFurniture so the interface's members, reachable only
        /// through the interface type, can be called.
        /// </summary>
        private IBlockIconFurniture _iBlockIconFurniture => this;


        public BackpackPanelWidget() : base()
        {
            // The loader holds this widget's Children collection.
            _blockIconFurnitureLoader = new BlockIconsFurnitureLoader(Children);
        }

        /// <summary>
        /// Only advances the icon loader each frame.
        /// </summary>
        public override void Update()
        {
            _blockIconFurnitureLoader.Update();
        }
        public override void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
            base.InitContent(fullInventory, componentPlayer);
            // Rows are 36 divided by the column count, rounded up: with 5 columns, 36 % 5 = 1, so
            // 7 + 1 = 8 rows; with 6 columns, exactly 6.
            GridPanel.RowsCount = 36 % GridPanel.ColumnsCount == 0 ? (36 / GridPanel.ColumnsCount) : (36 / GridPanel.ColumnsCount) + 1;
            InitializeGridPanel(GridPanel, componentPlayer.ComponentMiner.Inventory, 36, false, false, 0, 0);
        }

        public void TryDisposeFurnituresIcons()
        {
            _iBlockIconFurniture.TryDisposeFurnituresIcons(GridPanel);
        }

        public override void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
            base.ChangeInventoryPanel(newPanelTap, quantitySlots);
            // Runs after the base rebuilds the slots, so the icons come from the current grid
            // contents.
            var blockIconsFurnitures = _iBlockIconFurniture.GetFurnitureBlockIcons(GridPanel);
            _blockIconFurnitureLoader.PrepearFurnitureIconsToLoad(blockIconsFurnitures);
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, XCraft.Craft.Items.Item slotItem, int count)
        {
            // The message is shown before the item leaves the backpack.
            DisplayMessage(slotItem);
            ComponentPlayer.ComponentMiner.Inventory.MoveItemsBackPackToHotBar(slotItem);
        }

        
    }
}
