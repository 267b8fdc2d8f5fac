using TM.BalancerApi.Domain.Models;

namespace XCraft.Craft.Widgets.DynamicGrid.Data
{
	/// <summary>
	/// What a furniture plate shows: a bundle as the shared list (or the device) hands it over, or the "create new" plate.
	/// </summary>
	public class SharedFurnitureGridData
	{
		public SharedFurnitureGridData(SharedFurnitureInfo info)
		{
			Info = info;
		}

		public SharedFurnitureInfo Info { get; }

		public bool IsCreateNewPlate { get; set; }
	}
}
