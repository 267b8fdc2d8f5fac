/*
 * Game-window toggle for chest screens. It reads the chest's inventory from a private widget field
 * and checks whether the opened chest is a double chest, judging by the inventory flag, the slot
 * count and the terrain block at the chest's position.
 */
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using Core;
using Craft;
using TorvaLin.Test.Integration.Core.Extension;
using XCraft.Test.Integration.Framework.Extension;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles.GameWindow;

internal class ChestToggle : GameWindowToggle
{
    public ChestToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    public override ComponentInventoryBase GetItemsInventory(GameWindowWidget gameWindowWidget)
    {
        // The inventory is read by reflection from the private field "_componentLikeChest", so
        // renaming that field breaks this lookup.
        return gameWindowWidget.GetPrivateField<ComponentBackpackInventoryBase>("_componentLikeChest");
    }

    public bool IsChestDuple(ChestWidget chestWidget)
    {
        // The cast throws if the widget's inventory is not a ComponentChest.
        var inventory = (ComponentChest)GetItemsInventory(chestWidget);
        var chestBlock = BlocksManager.Blocks[54];
        var value = Player.Project.SSTerrain.Terrain.GetCellValue(inventory.WorldPos);
        // All three conditions must hold: the inventory reports IsDuple, it has exactly 54 store
        // slots, and the block registered at index 54 maps the cell data at the chest's world
        // position to a non-default type.
        return inventory.IsDuple
            && inventory.StoreSlotsCount == 54
            && chestBlock.GetType(Terrain.ExtractData(value)) != default;
    }

    public int GetStoreSlotsCount(ChestWidget chestWidget)
    {
        return ((ComponentBackpackInventoryBase)GetItemsInventory(chestWidget)).StoreSlotsCount;
    }
}
