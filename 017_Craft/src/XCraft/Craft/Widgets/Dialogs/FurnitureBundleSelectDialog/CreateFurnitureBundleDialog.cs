using System.Collections.Generic;
using global::Craft;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;

namespace XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog
{
    /// <summary>
    /// Names a new furniture bundle of the chosen items; Create makes it (FurnitureBundleController) and keeps it on
    /// the device.
    /// </summary>
    public class CreateFurnitureBundleDialog : Dialog
    {
        private readonly List<Item> _items;
        private readonly SubsystemTerrain _subsystemTerrain;
        private readonly DefaultTextBoxWidget _nameTextBox;
        private readonly ButtonWidget _createButton;

        public CreateFurnitureBundleDialog(List<Item> items, SubsystemTerrain subsystemTerrain) : base("CreateFurnitureBundleDialog")
        {
            _items = items;
            _subsystemTerrain = subsystemTerrain;
            _nameTextBox = Children.Find<DefaultTextBoxWidget>("NameTextBox", true);
            _nameTextBox.MaximumLength = 30;
            _createButton = Children.Find<ButtonWidget>("CreateButton", true);
            _createButton.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.CreateButton);
            BackButton.IsVisible = true;
            TopBar.IsVisible = true;
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.CreateFurnitureBundleButton));
        }

        public override void Update()
        {
            base.Update();
            _createButton.SetActive(Helper.ValidateName(_nameTextBox.Text, 30));
            if (IsBackButtonClicked)
            {
                DialogsManager.HideDialog(this);
            }
            else if (_createButton.IsClicked && Helper.ValidateName(_nameTextBox.Text, 30))
            {
                var controller = FurnitureBundleController.Instance;
                controller.Add(controller.CreateFurnitureBundle(_nameTextBox.Text, _items, _subsystemTerrain, GameManager.Project.MainPlayer));
                DialogsManager.HideDialog(this);
            }
        }
    }
}
