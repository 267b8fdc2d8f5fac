/*
 * Drives the furnace screen in tests. It clicks the ingredient, fuel and result slots, reads the
 * fire progress bar, compares slot contents with expected items, and waits for a cooking result.
 * Every child widget is found by its FurnaceWidget enum key through GetChildrenWidget.
 */
using Craft;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.GameWindow.FurnaceWidget;
using XCraft.Test.Integration.Framework.Extension;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles.GameWindow;

internal class FurnaceToggle : GameWindowToggle
{
    public FurnaceToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    public void ClickOnIngredientSlot(FurnaceWidget furnaceWidget)
    {
        furnaceWidget.GetChildrenWidget<ButtonWidget>(IngredientSlot).Click();
        // Each click is followed by a one-second pause, giving the game time to react before the
        // next check.
        GameFixture.Sleep(1000);
    }

    public void ClickOnFuelSlot(FurnaceWidget furnaceWidget)
    {
        furnaceWidget.GetChildrenWidget<ButtonWidget>(FuelSlot).Click();
        GameFixture.Sleep(1000);
    }

    public void ClickOnResultSlot(FurnaceWidget furnaceWidget)
    {
        furnaceWidget.GetChildrenWidget<ButtonWidget>(ResultSlot).Click();
        GameFixture.Sleep(1000);
    }

    public bool IsProcessBurningActive(FurnaceWidget furnaceWidget)
    {
        var fireProgressBar = furnaceWidget.GetChildrenWidget<TextureProgressBarWidget>(ProgressBarFire);
        // Burning counts as active whenever the fire bar value is anything other than exactly
        // zero.
        return fireProgressBar.Value != 0;
    }

    public bool IsIngredientSlotHasItem(FurnaceWidget furnaceWidget, Item item)
    {
        return IsSlotHasItem(furnaceWidget, IngredientSlot, item);
    }
    public bool IsFluelSlotHasItem(FurnaceWidget furnaceWidget, Item item)
    {
        return IsSlotHasItem(furnaceWidget, FuelSlot, item);
    }
    public bool IsResultSlotHasItem(FurnaceWidget furnaceWidget, Item item)
    {
        return IsSlotHasItem(furnaceWidget, ResultSlot, item);
    }

    /// <summary>
    /// Passing a null item checks that the slot is empty. An empty slot matches only null. A filled
    /// slot matches only a non-null item that IsSameItem accepts, so null against a filled slot
    /// gives false.
    /// </summary>
    private bool IsSlotHasItem(
        FurnaceWidget furnaceWidget,
        XCraft.Craft.Widgets.Enums.UI.GameWindow.FurnaceWidget ui,
        Item item)
    {
        var slot = furnaceWidget.GetChildrenWidget<BlockIconButtonWidget>(ui);
        if (slot.Item == null)
        {
            return item == null;
        }

        return item != null && slot.Item.IsSameItem(item);
    }

    /// <summary>
    /// The timeout is given in seconds and converted to milliseconds, so the default of 10 waits up
    /// to 10000 ms. Cooking counts as done once the result slot holds any item, not necessarily a
    /// particular one.
    /// </summary>
    public void SleepUntilCookingDone(FurnaceWidget furnaceWidget, int timeout = 10)
    {
        // The slot widget is fetched once. The polling lambda re-reads its Item on each check.
        var resultSlot = furnaceWidget.GetChildrenWidget<BlockIconButtonWidget>(ResultSlot);

        GameFixture.SleepUntill(
            () => resultSlot.Item != null,
            timeout * 1000,
            $"Process cooking has tot been finished!");
    }
}
