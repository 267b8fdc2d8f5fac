using WELDAZO.TCraft;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using FurnaceNames = XCraft.Craft.Widgets.Enums.UI.GameWindow.FurnaceWidget;

namespace Craft
{
    /// <summary>
    /// A furnace's window: its ingredient, fuel and result slots, the player's backpack and the
    /// burning and cooking progress. A tap on the ingredient or fuel slot makes it the active one
    /// (tapped again, its items go back to the backpack); a tap on a backpack slot puts its stack
    /// in the active slot, a hold a share of it (only an ingredient that cooks, or a fuel that
    /// burns, onto what the slot shows: anything else stays in the backpack); a tap on the result
    /// takes the product. The fuel slot shows the fuel a tap on it hands (ComponentFurnace.ShownFuel).
    /// </summary>
    public class FurnaceWidget : GameWindowWidget
    {
        private readonly ComponentFurnace _furnace;

        private readonly BlockIconButtonWidget _ingredientSlot;

        private readonly BlockIconButtonWidget _fuelSlot;

        private readonly BlockIconButtonWidget _resultSlot;

        private readonly TextureProgressBarWidget _progressBarFire;

        private readonly TextureProgressBarWidget _progressBarCook;

        private BlockIconButtonWidget _activeSlot;

        public FurnaceWidget(ComponentPlayer componentPlayer, ComponentFurnace furnace)
            : base(componentPlayer, "FurnaceWidget")
        {
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.FurnaceHeader));
            _furnace = furnace;
            _ingredientSlot = Children.Find<BlockIconButtonWidget>(FurnaceNames.IngredientSlot);
            _fuelSlot = Children.Find<BlockIconButtonWidget>(FurnaceNames.FuelSlot);
            _resultSlot = Children.Find<BlockIconButtonWidget>(FurnaceNames.ResultSlot);
            _progressBarFire = Children.Find<TextureProgressBarWidget>(FurnaceNames.ProgressBarFire);
            _progressBarCook = Children.Find<TextureProgressBarWidget>(FurnaceNames.ProgressBarCook);
            ComponentInventory backpack = componentPlayer.ComponentMiner.Inventory;
            InitializeGridPanel(Children.Find<GridPanelWidget>(FurnaceNames.ItemsInBackPackGridPanel), backpack, backpack.StoreSlotsCount, false, false, 0f, 0);
            _furnace.OnBurning += UpdateFire;
            _furnace.OnCooking += UpdateCook;
            SetActiveSlot(_ingredientSlot);
            Enter();
        }

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Furnace;

        protected override string EnteringSound => "Audio/UI/ButtonClick";

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                Leave();
                return;
            }
            if (_ingredientSlot.IsClicked)
            {
                if (_activeSlot == _ingredientSlot && _furnace.Ingredient != null)
                    _furnace.TakeIngridient(ComponentPlayer);
                SetActiveSlot(_ingredientSlot);
            }
            else if (_fuelSlot.IsClicked)
            {
                if (_activeSlot == _fuelSlot && _furnace.Fuel != null)
                    _furnace.TakeFuel(ComponentPlayer);
                SetActiveSlot(_fuelSlot);
            }
            else if (_resultSlot.IsClicked && _furnace.Product != null)
            {
                _furnace.TakeProduct(ComponentPlayer);
            }
            _ingredientSlot.Item = _furnace.Ingredient;
            _fuelSlot.Item = _furnace.ShownFuel;
            _resultSlot.Item = _furnace.Product;
        }

        public override void Leave()
        {
            _furnace.OnBurning -= UpdateFire;
            _furnace.OnCooking -= UpdateCook;
            base.Leave();
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            if (slotItem == null || !(_activeSlot == _ingredientSlot ? ComponentFurnace.Cooks(slotItem) : ComponentFurnace.Burns(slotItem)))
                return;
            slotItem.StackCount = count;
            if (_activeSlot == _ingredientSlot)
                _furnace.AddIngredient(ComponentPlayer.ComponentMiner.Inventory, slotItem, count);
            else
                _furnace.AddFuel(ComponentPlayer.ComponentMiner.Inventory, slotItem, count);
        }

        private void SetActiveSlot(BlockIconButtonWidget slot)
        {
            _activeSlot = slot;
            _ingredientSlot.IsChecked = slot == _ingredientSlot;
            _fuelSlot.IsChecked = slot == _fuelSlot;
        }

        private void UpdateFire(float progress)
        {
            _progressBarFire.Value = progress;
        }

        private void UpdateCook(float progress)
        {
            _progressBarCook.Value = progress;
        }
    }
}
