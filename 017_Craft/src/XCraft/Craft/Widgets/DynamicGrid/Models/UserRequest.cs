namespace XCraft.Craft.Widgets.DynamicGrid.Models
{
	/// <summary>
	/// One page asked for: its first and last index (1-based, inclusive) for what SortingData
	/// selects.
	/// </summary>
	public class UserRequest
	{
		public SortingData SortingData { get; set; }

		public int PageStartIndex { get; set; }

		public int PageEndIndex { get; set; }

		public bool IsMultiplayer { get; set; }
	}
}
