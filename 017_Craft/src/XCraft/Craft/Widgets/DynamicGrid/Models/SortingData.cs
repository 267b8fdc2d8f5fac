namespace XCraft.Craft.Widgets.DynamicGrid.Models
{
	/// <summary>
	/// What a grid lists: the selected category (tab) and the search text.
	/// </summary>
	public class SortingData
	{
		public string Category { get; set; }

		public string SearchString { get; set; }
	}
}
