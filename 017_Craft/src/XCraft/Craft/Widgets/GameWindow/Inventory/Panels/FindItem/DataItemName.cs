/*
 * Pairs an item's name with the index of its slot.
 */
namespace XCraft.Craft.Widgets.GameWindow.Inventory.Panels.FindItem
{
	public struct DataItemName
	{
		public string ItemName;
		public int IndexSlot;
	}
}
