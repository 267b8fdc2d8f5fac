/*
 * Lets the player put on and take off armour. One grid shows the worn clothing slots, a second
 * scrolling grid lists the armour items found in the backpack, and a model widget previews the
 * outfit. Tapping a backpack item dresses it, and tapping a worn item undresses it; both then
 * rebuild the backpack list. InitContent must run first, because it looks up the child widgets and
 * the model that the other methods use.
 */
using System;
using System.Linq;
using WELDAZO.CraftLib;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;
using XCraft.Craft.Items;

namespace Craft
{
    class ClothingPanelWidget : InventoryPanelWidget
    {
        GridPanelWidget _clothingInBackPackGridPanel;
        ScrollPanelWidget _clothingInBackScroll;
        GridPanelWidget _clothingOnPlayerGridPanel;
        PlayerModelWidget _playerModel;



        public override XCraft.Craft.Widgets.GameWindowWidgetType WindowWidgetType => XCraft.Craft.Widgets.GameWindowWidgetType.ClothingPanel;

        public override void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
            base.InitContent(fullInventory, componentPlayer);

            // Each child is looked up by name; the second argument is passed as true.
            _clothingInBackPackGridPanel = Children.Find<GridPanelWidget>("ClothingInBackPackGridPanel", true);
            _clothingOnPlayerGridPanel = Children.Find<GridPanelWidget>("ClothingOnPlayerGridPanel", true);
            _clothingInBackScroll = Children.Find<ScrollPanelWidget>("ClothingInBackScrollPanel", true);
            _playerModel = Children.Find<PlayerModelWidget>("Model", true);

            _playerModel.Initialize();
            // The model is initialised before the player is assigned to it.
            _playerModel.ComponentPlayer = ComponentPlayer;


            int quantitySlots = ComponentPlayer.ComponentClothing.Count;
            // Minigame worlds lay out one clothing slot fewer.
            if (ComponentPlayer.Project.SSGameInfo.WorldSettings.IsMinigameWorld)
                quantitySlots--;
            InitializeGridPanel(_clothingOnPlayerGridPanel, ComponentPlayer.ComponentClothing, quantitySlots, false, false, 56f, 0);
            (_clothingOnPlayerGridPanel.Children[2] as InventorySlotWidget).AssignInventorySlot(ComponentPlayer.ComponentClothing, 3);
            (_clothingOnPlayerGridPanel.Children[3] as InventorySlotWidget).AssignInventorySlot(ComponentPlayer.ComponentClothing, 2);


            foreach (var child in _clothingOnPlayerGridPanel.Children)
            {
                child.HorizontalAlignment = WidgetAlignment.Center;
            }



            // At first the backpack grid is bound to the first columns × rows inventory slots;
            // InitializeClothingGridPanel later rebinds it to the armour items.
            int quantityBackInventorySlot = _clothingInBackPackGridPanel.ColumnsCount * _clothingInBackPackGridPanel.RowsCount;
            InitializeGridPanel(_clothingInBackPackGridPanel, ComponentPlayer.ComponentMiner.Inventory, quantityBackInventorySlot, false, false, 0, 0);
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            // Tapping an empty slot does nothing.
            if (slotItem == null)
            {
                return;
            }

            // The slot's inventory decides the action: a backpack slot dresses its item, and any
            // other slot undresses by armour type.
            if (inventorySlotWidget.Inventory == ComponentPlayer.ComponentMiner.Inventory)
            {
                DisplayMessage(slotItem);
                ComponentPlayer.ComponentClothing.DressArmor(slotItem, false, true, true);
                InitializeClothingGridPanel();
            }
            else
            {
                ComponentPlayer.ComponentClothing.UndressArmor(slotItem.ItemProperties.Armor.ArmorType, true, false, true);
                InitializeClothingGridPanel();
            }
        }

        public void InitializeClothingGridPanel()
        {
            // Keeps only non-null items whose armour type is not None, in inventory order.
            var armorsItems = ComponentPlayer.ComponentMiner.Inventory.Where(it => it != null && it.ItemProperties.Armor.ArmorType != ArmorType.None).ToList();
            var itemCount = armorsItems.Count();

            // With no armour, every widget is cleared and the scroll panel is left unchanged.
            if (itemCount == 0)
            {
                for (int i = 0; i < _clothingInBackPackGridPanel.Children.Count; i++)
                {
                    (_clothingInBackPackGridPanel.Children[i] as InventorySlotWidget).AssignInventorySlot(null, 0);
                }
                return;
            }


            // The scroll panel is sized from the number of armour items and the grid's column
            // count.
            FullInventory.InitializeScroll(itemCount, _clothingInBackScroll, _clothingInBackPackGridPanel.ColumnsCount, true, false);
            for (int i = 0; i < _clothingInBackPackGridPanel.Children.Count; i++)
            {
                var invetoryWidgetItem = _clothingInBackPackGridPanel.Children[i] as InventorySlotWidget;
                // The first itemCount widgets are bound to the inventory slot found from each
                // item's BackpackId, and the rest are cleared; with 3 armour items and 8 widgets,
                // widgets 0–2 are bound and 3–7 are emptied.
                if (i < itemCount)
                {
                    var item = armorsItems[i];
                    var itemIndex = ComponentPlayer.ComponentMiner.Inventory.GetItemIndexSlot(item.BackpackId);
                    invetoryWidgetItem.AssignInventorySlot(ComponentPlayer.ComponentMiner.Inventory, itemIndex);
                }
                else
                {
                    invetoryWidgetItem.AssignInventorySlot(null, 0);
                }
            }
        }

        public void UpdateArmorsOnPlayerModelWidget(Item armorToDress, Item armorToUndress)
        {
            // The hat is hidden when no helmet is worn; "Hair" is passed as the skin name.
            _playerModel.SetMeshProperties(hideHat: ComponentPlayer.ComponentClothing.Helmet == null, skinNames: new[] { "Hair" });
            // The armour is applied to the preview using the player class from SettingsManager.
            ComponentClothing.UpdateArmorOnModel(_playerModel.ModelWidget, armorToDress, armorToUndress, SettingsManager.PlayerClass);
        }


        /// <summary>
        /// Both arguments are ignored; the backpack's armour is listed and each worn item is
        /// reapplied to the preview.
        /// </summary>
        public override void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
            InitializeClothingGridPanel();
            foreach (var item in ComponentPlayer.ComponentClothing)
            {
                // Empty clothing slots are skipped, and nothing is passed to undress.
                if (item != null)
                {
                    UpdateArmorsOnPlayerModelWidget(item, null);
                }
            }
        }
    }
}
