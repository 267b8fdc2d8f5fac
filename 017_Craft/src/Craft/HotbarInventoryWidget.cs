using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using HotbarNames = XCraft.Craft.Widgets.Enums.UI.GameWindow.HotbarInventoryWidget;

namespace Craft
{
    /// <summary>
    /// The player's nine hotbar slots: a tap makes a slot the active one (the item in hand), a
    /// hold drops a share of its stack in front of the player.
    /// </summary>
    public class HotbarInventoryWidget : CanvasWidget
    {
        private const int SlotsCount = 9;

        private readonly GridPanelWidget _grid;

        private ComponentPlayer _player;

        public HotbarInventoryWidget()
        {
            _grid = new GridPanelWidget { Name = WidgetsManager.UIName(HotbarNames.InventoryGrid), ColumnsCount = SlotsCount, HorizontalAlignment = WidgetAlignment.Center };
            Children.Add(_grid);
            for (int i = 0; i < SlotsCount; i++)
            {
                int index = i;
                var slot = new InventorySlotWidget(null);
                slot.Clicked += (s, item) => _player.ComponentMiner.Inventory.HotBar.ActiveSlotIndex = index;
                slot.Held += (s, item, count) => Drop(item, count);
                _grid.Children.Add(slot);
                _grid.SetWidgetCell(slot, new Vector2i(i, 0));
            }
        }

        public bool CountLabelVisible
        {
            set
            {
                foreach (InventorySlotWidget slot in _grid.Children)
                    slot.HideCount = !value;
            }
        }

        /// <summary>
        /// Shows the player's hotbar; null shows none.
        /// </summary>
        public void AssignComponents(ComponentPlayer player)
        {
            _player = player;
            for (int i = 0; i < SlotsCount; i++)
                ((InventorySlotWidget)_grid.Children[i]).AssignInventorySlot(player?.ComponentMiner.Inventory.HotBar, i);
        }

        private void Drop(Item item, int count)
        {
            _player.ComponentMiner.Inventory.RemoveItem(item, count);
            item.StackCount = count;
            _player.Entity.FindComponent<ComponentThrowItems>(true).ThrowItemToWorldLikePickable(item);
        }
    }
}
