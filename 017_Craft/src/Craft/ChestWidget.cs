using CoreEntity;
using WELDAZO.TCraft;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using ChestNames = XCraft.Craft.Widgets.Enums.UI.GameWindow.ChestWidget;

namespace Craft
{
    /// <summary>
    /// A chest's window (a chest block, or a cart's chest or hopper): the player's backpack beside
    /// the chest's slots. A tap on a slot moves its stack to the other side, a hold a share of it,
    /// as much as finds room there.
    /// </summary>
    public class ChestWidget : GameWindowWidget
    {
        private readonly ComponentBackpackInventoryBase _componentLikeChest;

        public ChestWidget(ComponentPlayer componentPlayer, Component chest)
            : base(componentPlayer, "ChestWidget")
        {
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.ChestHeader));
            _componentLikeChest = chest.Entity.FindComponent<ComponentBackpackInventoryBase>(true);
            ComponentInventory backpack = componentPlayer.ComponentMiner.Inventory;
            InitializeGridPanel(Children.Find<GridPanelWidget>(ChestNames.InventoryGrid), backpack, backpack.StoreSlotsCount, false, false, 0f, 0);
            InitializeGridPanel(Children.Find<GridPanelWidget>(ChestNames.ChestGrid), _componentLikeChest, _componentLikeChest.StoreSlotsCount, false, false, 0f, 0);
            Enter();
        }

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Chest;

        protected override string EnteringSound => "Audio/UI/ButtonClick";

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
                Leave();
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            if (slotItem == null)
                return;
            var from = (ComponentBackpackInventoryBase)inventorySlotWidget.Inventory;
            from.MoveItems(slotItem, from == _componentLikeChest ? ComponentPlayer.ComponentMiner.Inventory : _componentLikeChest, count);
        }
    }
}
