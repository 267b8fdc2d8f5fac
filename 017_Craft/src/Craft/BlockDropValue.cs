using XCraft.Craft.Items;

namespace Craft
{
	public struct BlockDropValue
	{
		public Item Item;

		public int Count;

		/// <summary>
		/// The block value dropped, 0 when the drop is the item.
		/// </summary>
		public int Value;

		/// <summary>
		/// A null Item reads as air, so an empty drop needs no flag.
		/// </summary>
		public WELDAZO.CraftLib.ItemId ItemId => Item?.ItemId ?? WELDAZO.CraftLib.ItemId.Air;
	}
}
