using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace XCraft.Craft.Localization.Items
{
	/// <summary>
	/// Root of Localization/Items/&lt;language&gt;: the texts of each item by decor id, per CloneId.
	/// </summary>
	public class ItemsLocalizedCollection
	{
		public Dictionary<ItemId, Dictionary<byte, LocalizedItem>> Items = new Dictionary<ItemId, Dictionary<byte, LocalizedItem>>();
	}

	public class LocalizedItem
	{
		public Dictionary<CloneId, LocalizedItemText> LocalizedTexts = new Dictionary<CloneId, LocalizedItemText>();
	}

	public class LocalizedItemText
	{
		public string Description;

		public string ExtendedDescription;
	}
}
