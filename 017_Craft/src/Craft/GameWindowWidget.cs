using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;

namespace Craft
{
    /// <summary>
    /// An in-game window, shown as the player's modal panel (ComponentGui.ModalPanel): the shared
    /// frame with the content of Widgets/GameWindow/&lt;name&gt;. The panels inside the full inventory
    /// are windows without the frame. A window lists inventory slots in grids; a tap on a slot
    /// hands its whole stack to UpdateInventorySlotWidget, a hold a share of it.
    /// </summary>
    public abstract class GameWindowWidget : ScreenAndGameWindowBase
    {
        /// <summary>
        /// The space between two rows of slots.
        /// </summary>
        public const float MarginHeight = 4f;

        protected GameWindowWidget()
        {
        }

        protected GameWindowWidget(ComponentPlayer componentPlayer, string xmlName)
            : base($"Widgets/GameWindow/{xmlName}")
        {
            ComponentPlayer = componentPlayer;
        }

        public ComponentPlayer ComponentPlayer { get; protected set; }

        public abstract GameWindowWidgetType WindowWidgetType { get; }

        /// <summary>
        /// Whether the hotbar stays shown under the window.
        /// </summary>
        public virtual bool IsShowHotBar => true;

        /// <summary>
        /// Whether touches reach the world under the window.
        /// </summary>
        public virtual bool CanTouchModalPanel => false;

        protected virtual string EnteringSound => null;

        protected override TopBarWidget GetTopBarWidget()
        {
            return new ScreenTopBarWidget();
        }

        protected override BottomBarWidget GetBottomBarWidget()
        {
            return null;
        }

        public virtual void Enter(params object[] parameters)
        {
            if (!string.IsNullOrEmpty(EnteringSound))
                AudioManager.PlaySound(EnteringSound, 1f, 0f, 0f);
        }

        /// <summary>
        /// Closes the player's modal panel, whichever window it is.
        /// </summary>
        public virtual void Leave()
        {
            ComponentPlayer.ComponentGui.ModalPanel = null;
        }

        /// <summary>
        /// A tap on a slot: its whole stack.
        /// </summary>
        public virtual void OnClickInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem)
        {
            UpdateInventorySlotWidget(inventorySlotWidget, slotItem, slotItem?.StackCount ?? 0);
        }

        /// <summary>
        /// A hold on a slot ends: count is the share of the stack taken.
        /// </summary>
        public void OnHoldInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            UpdateInventorySlotWidget(inventorySlotWidget, slotItem, count);
        }

        /// <summary>
        /// What the window does with count of a slot's item (a copy of it, slotItem, may be null
        /// for an empty slot).
        /// </summary>
        protected virtual void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
        }

        /// <summary>
        /// Shows the item's name in the small message above the hotbar.
        /// </summary>
        protected void DisplayMessage(Item item)
        {
            ComponentPlayer.GameWidget?.ControlsContainer.DisplaySmallMessage(item.GetDescription());
        }

        /// <summary>
        /// Fills the grid with the first slotsCount slots of the inventory, row by row (column by
        /// column when slotFlipDirection is not 0); slotSize 0 is the normal slot size.
        /// </summary>
        protected void InitializeGridPanel(GridPanelWidget gridPanel, ComponentInventoryBase inventory, int slotsCount, bool hideHealthBar, bool hideCount, float slotSize, int slotFlipDirection)
        {
            gridPanel.Children.Clear();
            for (int i = 0; i < slotsCount; i++)
            {
                var slot = new InventorySlotWidget(this, slotSize, hideHealthBar) { HideCount = hideCount };
                slot.AssignInventorySlot(inventory, i);
                gridPanel.Children.Add(slot);
                gridPanel.SetWidgetCell(slot, slotFlipDirection == 0
                    ? new Vector2i(i % gridPanel.ColumnsCount, i / gridPanel.ColumnsCount)
                    : new Vector2i(i / gridPanel.RowsCount, i % gridPanel.RowsCount));
            }
        }

        /// <summary>
        /// Makes the scroll's content as long as the rows that totalCount slots take.
        /// </summary>
        protected static void SetManualScrollLength(ScrollPanelWidget scrollPanel, float marginHeight, int columnsCount, int totalCount)
        {
            int rows = (totalCount + columnsCount - 1) / columnsCount;
            foreach (Widget content in scrollPanel.Children)
                content.Size = new Vector2(content.Size.X, rows * (InventorySlotData.NormalSizeSlot.Y + marginHeight));
        }
    }
}
