/*
 * Lets the player pick furniture items for a new bundle, with the shared selection grid from
 * FurnitureSelectDialog and a cap of 8. The button is active once at least one slot is checked. On
 * click it gathers the checked items and rejects the choice with a top message if there are more
 * than the cap. Otherwise it hides itself and opens CreateFurnitureBundleDialog on the player's
 * game widget.
 */
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog
{
    public class CreateFurnitureBundleSelectDialog : FurnitureSelectDialog
    {
        public CreateFurnitureBundleSelectDialog(IEnumerable<Item> items, SubsystemTerrain subsystemTerrain) : base(
            items, subsystemTerrain)
        {
            Button.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.CreateButton);
            // The cap shown by the base counter label as "n/8" and enforced in ButtonClick.
            TotalCount = 8;
        }

        public override void Update()
        {
            base.Update();
            Button.SetActive(QuantityClicked > 0);
        }

        protected override void ButtonClick()
        {
            var itemsSelected = ItemPanel.Children.OfType<FurnitureCheckBoxSlotWidget>().Where(w => w.IsClicked)
                .Select(w => w.Item).ToList();
            // Checking is not limited by the grid, so the cap is enforced here; with 9 checked,
            // the message is formatted with 8 and the dialog stays open.
            if (itemsSelected.Count > TotalCount)
            {
                TopMessageWidget.Show(null,
                    string.Format(LocalizationController.Instance().GetDescriptionUI(UIElement.MaxPackSizeWasReached,
                            CloneId.Undefined, false, true, false),
                        TotalCount));
                return;
            }

            // This dialog is hidden before the creation dialog is shown, so the creation dialog
            // replaces it rather than stacking over it.
            DialogsManager.HideDialog(this);
            DialogsManager.ShowDialog(GameManager.Project.MainPlayer.GameWidget,
                new CreateFurnitureBundleDialog(itemsSelected, SubsystemTerrain));
        }
    }
}
