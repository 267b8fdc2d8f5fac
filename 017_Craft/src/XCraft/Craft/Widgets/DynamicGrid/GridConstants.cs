using System;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Widgets.DynamicGrid
{
	public static class GridConstants
	{
		/// <summary>
		/// A grid's category names a SharedWorldSortType member (any case); any other name throws.
		/// </summary>
		public static SharedWorldSortType GetSharedWorldSortTypeFromCategory(string category)
		{
			return (SharedWorldSortType)Enum.Parse(typeof(SharedWorldSortType), category, true);
		}
	}
}
