/*
 * Shared base for toggles that work with a game window. It clicks slots in a grid panel by index
 * or by matching item, and answers questions about the window's item inventory. GetItemsInventory
 * returns null here, and subclasses override it to expose their container. Every query treats a
 * null inventory as empty or false rather than throwing.
 */
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using System.Linq;
using System;
using Craft;
using XCraft.Test.Integration.Framework.Extension;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles.GameWindow;

internal class GameWindowToggle : PlayerInGameToggle
{
    public GameWindowToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    public void ClickOnInventoryItemsGrid(GameWindowWidget cameWindowWidget, Item item, Enum uiEnum)
    {
        var grid = cameWindowWidget.GetChildrenWidget<GridPanelWidget>(uiEnum);
        // An empty grid is left untouched before any search is made.
        if (grid.Children.Count == 0)
        {
            return;
        }

        // The index is counted among InventorySlotWidget children only. The int overload then
        // applies it to grid.Children directly.
        var indexOfItemInGridStore = grid.Children
            .OfType<InventorySlotWidget>()
            .FirstIndex(slot => item.IsSameItem(slot.SlotItemClone));

        ClickOnInventoryItemsGrid(cameWindowWidget, indexOfItemInGridStore, uiEnum);
    }

    public void ClickOnInventoryItemsGrid(GameWindowWidget cameWindowWidget, int indexInGrid, Enum uiEnum)
    {
        var grid = cameWindowWidget.GetChildrenWidget<GridPanelWidget>(uiEnum);
        // An index at or beyond the child count is ignored without clicking.
        if (indexInGrid >= grid.Children.Count)
        {
            return;
        }

        ((InventorySlotWidget)grid.Children[indexInGrid]).ToggleSlotClick = true;
        // Pauses one second after setting the click flag so the game can process it.
        GameFixture.Sleep(1000);
    }

    public virtual ComponentInventoryBase GetItemsInventory(GameWindowWidget gameWindowWidget)
    {
        return null;
    }

    public bool IsItemsInventoryHasAnyItems(GameWindowWidget gameWindowWidget)
    {
        // GetItemsInventory is called twice. A null result short-circuits before Count is read.
        return GetItemsInventory(gameWindowWidget) != null && GetItemsInventory(gameWindowWidget).Count != 0;
    }

    public bool IsItemsInventoryHasItem(GameWindowWidget gameWindowWidget, Item item)
    {
        var inventory = GetItemsInventory(gameWindowWidget);
        if (inventory == null)
        {
            return false;
        }
        return inventory.Any(it => it.IsSameItem(item));
    }

    public bool IsItemsInventoryHasItems(GameWindowWidget gameWindowWidget, params Item[] items)
    {
        // All returns true for an empty items array.
        return items.All(it => IsItemsInventoryHasItem(gameWindowWidget, it));
    }

    public bool IsItemsInventoryHasItemWithStackCount(GameWindowWidget gameWindowWidget, Item item, int stackCount)
    {
        var inventory = GetItemsInventory(gameWindowWidget);
        if (inventory == null)
        {
            return false;
        }
        return inventory.Any(it => it.IsSameItem(item) && it.StackCount == stackCount);
    }

    /// <summary>
    /// Does nothing unless the inventory is a ComponentBackpackInventoryBase.
    /// </summary>
    public void ForceFillUpItemsItventoryForTesting(GameWindowWidget gameWindowWidget, params Item[] items)
    {
        (GetItemsInventory(gameWindowWidget) as ComponentBackpackInventoryBase)?.FillUp(items);
    }

    public int GetItemsCount(GameWindowWidget gameWindowWidget)
    {
        // Returns 0 when the window has no items inventory.
        return GetItemsInventory(gameWindowWidget)?.Count ?? 0;
    }
}
