using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

/// <summary>
/// Takes items from the creative panel into the player's hand.
/// </summary>
internal class CreativeInventoryToggle : PlayerInGameToggle
{
    public CreativeInventoryToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    /// <summary>
    /// Takes the index-th item of this id in the creative panel into the active hotbar slot, as a
    /// click on its slot does, then pauses 1 s.
    /// </summary>
    public void GetItemFromCreativePanel(ItemId itemId, byte index)
    {
        var creativeInventory = Player.Entity.FindComponent<ComponentCreativeInventory>(true);
        var item = creativeInventory.Where(it => it.ItemId == itemId).ElementAt(index);
        Dispatcher.Dispatch(() => Player.ComponentMiner.Inventory.SelectItemInCreativeBackpack(item), true);
        GameFixture.Sleep(1000);
    }
}
