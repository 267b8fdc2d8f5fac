/*
 * Test helper for dropped items. It marks every pickable for removal and waits until none remain,
 * and it checks whether pickables contain a given item id or item. Each read of the pickables
 * collection runs inside Dispatcher.Dispatch, and the answer is passed out through a captured
 * local.
 */
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

internal class PickablesToggle : PlayerInGameToggle
{
    public PickablesToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    public void RemoveAllPickables()
    {
        Dispatcher.Dispatch(
            () =>
            {
                // The list is copied with ToList before each pickable's ToRemove flag is set.
                Player.Project.SSPickables.Pickables.ToList().ForEach(p => p.ToRemove = true);
            },
            false);
        // Waits up to 10 seconds for the pickables count to reach zero.
        GameFixture.SleepUntill(() => Player.Project.SSPickables.Pickables.Count == 0,
            10000,
            "Pickables have not been deleted.");
    }

    public bool IsPickablesHasItemId(ItemId itemId)
    {
        var result = false;
        Dispatcher.Dispatch(
            () =>
            {
                result = Player.Project.SSPickables.Pickables.Any(p => p.ItemId == itemId);
            },
            true);
        // result is set inside the dispatched lambda and read after Dispatch returns.
        return result;
    }

    public bool IsPickablesHasItem(Item item)
    {
        var result = false;
        Dispatcher.Dispatch(
            () =>
            {
                result = Player.Project.SSPickables.Pickables.Any(p => p.Item.IsSameItem(item));
            },
            true);
        return result;
    }

    public bool IsPickablesHasItems(params Item[] items)
    {
        var result = false;
        Dispatcher.Dispatch(
            () =>
            {
                // Each IsPickablesHasItem call issues its own Dispatch from inside this one. An
                // empty items array gives true.
                result = items.All(it => IsPickablesHasItem(it));
            },
            true);
        return result;
    }
}
