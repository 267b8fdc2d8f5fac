/*
 * Asks the player to check at least a given number of furniture inventory items to delete, using
 * the shared selection grid. The button becomes active once the quota is met. A click removes
 * every checked item through RemoveItemsPack, raises OnRemoveItems and hides the dialog.
 */
using System.Linq;
using Craft;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog
{
    public class RemoveFurnituresSelectDialog : FurnitureSelectDialog
    {
        private ComponentFurnitureInventory _furnitureInventory;
        public event System.Action OnRemoveItems;

        public RemoveFurnituresSelectDialog(ComponentFurnitureInventory furnitureInventory,
            SubsystemTerrain subsystemTerrain, int countToRemove) : base(furnitureInventory, subsystemTerrain)
        {
            _furnitureInventory = furnitureInventory;
            // A minimum here, not a maximum: more items may be checked, and all of them are
            // removed.
            TotalCount = countToRemove;

            Button.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.DeleteButton);

            Button.IsEnabled = false;
        }

        public override void Update()
        {
            base.Update();

            // With countToRemove = 2, the button activates at 2 checked items; checking a third
            // keeps it active, and all three are deleted.
            Button.SetActive(QuantityClicked >= TotalCount);
        }

        public override void OnRemoved()
        {
            base.OnRemoved();
            // Replacing the delegate with an empty one releases the previous subscribers' targets.
            OnRemoveItems = () => { };
        }

        protected override void ButtonClick()
        {
            // Repeats the quota check so that a click below the quota does nothing.
            if (QuantityClicked < TotalCount)
            {
                return;
            }

            var itemsToRemove = ItemPanel.Children.OfType<FurnitureCheckBoxSlotWidget>().Where(w => w.IsClicked)
                .Select(w => w.Item).ToList();

            _furnitureInventory.RemoveItemsPack(itemsToRemove);
            OnRemoveItems?.Invoke();

            DialogsManager.HideDialog(this);
        }
    }
}
