/*
 * Test helpers that read and change the player's inventory through ComponentMiner.Inventory.
 * Queries use LINQ Any and All over the inventory's items. Dropping items works by holding the
 * active hotbar slot widget for a time proportional to the share of the stack to drop, then
 * releasing it. Deletion calls the inventory directly and does not go through the UI.
 */
using System.Linq;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using static XCraft.Craft.Widgets.Enums.UI.GameWindow;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.Framework.Fixtures.GameFixtures;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures.PlayerInGameToggles;
using Craft;
using Core;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles
{
    class PlayerInventoryToggle : PlayerInGameToggle
    {
        /// <summary>
        /// Cached once in the constructor. Only SetActiveHotbarSlot uses _hotbar; the other members
        /// read Player.ComponentMiner.Inventory on each call.
        /// </summary>
        readonly ComponentHotbarInventory _hotbar;
        readonly ComponentInventory _inventory;

        public PlayerInventoryToggle(ComponentPlayer componentPlayer, GameFixture gameFixture) : base(componentPlayer, gameFixture)
        {
            _inventory = Player.ComponentMiner.Inventory;
            _hotbar = _inventory.HotBar;
        }

        public void SetActiveHotbarSlot(int index)
        {
            // The index is assigned without a range check and is followed by a pause.
            _hotbar.ActiveSlotIndex = index;
            this.GameFixture.Sleep(1000);
        }

        public bool IsPLayerBackpackHasItemId(ItemId itemId)
        {
            return Player.ComponentMiner.Inventory.Any(it => it.ItemId == itemId);
        }
        public bool IsPLayerBackpackHasItem(Item item)
        {
            return Player.ComponentMiner.Inventory.Any(it => it.IsSameItem(item));
        }

        public bool IsPLayerBackpackHasItems(params Item[] items)
        {
            // Each item is checked on its own, so one matching slot satisfies duplicates in items;
            // an empty array returns true.
            return items.All(it => IsPLayerBackpackHasItem(it));
        }

        public bool IsPLayerBackpackHasItemWithStackCount(Item item, int stackCount)
        {
            // Requires an exact stack count match, not a minimum.
            return Player.ComponentMiner.Inventory.Any(it => it.IsSameItem(item) && it.StackCount == stackCount);
        }

        /// <summary> Выбросить указанное число предметов в активном слоте. </summary>
        public void DropItemFromHotbar(int countToDrop)
        {
            var itemInHand = Player.ComponentMiner.ActiveItemInHand;
            if (itemInHand != null)
            {
                // Picks the slot widget from the hotbar grid by the active slot index, so the
                // grid's child order is taken to match slot order.
                var slot = Player.GameWidget.GetChildrenWidget<GridPanelWidget>(XCraft.Craft.Widgets.Enums.UI.GameWindow.HotbarInventoryWidget.InventoryGrid).Children[Player.ComponentMiner.Inventory.HotBar.ActiveSlotIndex];
                countToDrop = MathUtils.Min(countToDrop, itemInHand.StackCount);

                // Hold time is the fraction of the stack to drop, plus 5%. A stack of 10 with 4 to
                // drop gives 0.4 × 1.05 = 0.42. A single-item stack, or dropping a whole stack,
                // gives 1 × 1.05 = 1.05.
                var dropInputTime = (itemInHand.StackCount == 1) ? 1f : ((1f * countToDrop) / itemInHand.StackCount);
                dropInputTime *= 1.05f;
                var time = Time.RealTime;

                // Spins without sleeping and sets the hold-start flag on every pass until the hold
                // time, in Time.RealTime units, has passed. The hold-end flag is then set once to
                // release the slot.
                while (Time.RealTime - time <= dropInputTime)
                {
                    ((InventorySlotWidget)slot).ToggleSlotHoldStart = true;
                }

                ((InventorySlotWidget)slot).ToggleSlotHoldEnd = true;
            }
        }

        /// <summary> Выбросить все предметы в активном слоте. </summary>
        public void DropItemFromHotbar()
        {
            var itemInHand = Player.ComponentMiner.ActiveItemInHand;
            if (itemInHand != null)
            {
                // Passes the full stack count, so the hold time becomes 1 × 1.05.
                DropItemFromHotbar(itemInHand.StackCount);
            }
        }

        /// <summary> Удалить все предметы. </summary>
        public void DeleteAllItems()
        {
            Player.ComponentMiner.Inventory.ClearInventory(true);
        }

        /// <summary> Удалить предметы из активного слота. </summary>
        public void DeleteActiveSlot()
        {
            // Removes the whole stack held in the active slot; nothing happens when the hand is
            // empty.
            if (Player.ComponentMiner.ActiveItemInHand != null)
                Player.ComponentMiner.Inventory.RemoveItem(Player.ComponentMiner.ActiveItemInHand, Player.ComponentMiner.ActiveItemInHand.StackCount, true, true, true);
        }
    }
}
