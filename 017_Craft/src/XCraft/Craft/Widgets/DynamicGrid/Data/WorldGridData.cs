using global::Craft;
using WELDAZO.TCraft;

namespace XCraft.Craft.Widgets.DynamicGrid.Data
{
	/// <summary>
	/// A world saved on the device, shown on a world plate like a shared one.
	/// </summary>
	public class WorldGridData : GameGridData
	{
		public WorldGridData(WorldInfo worldInfo)
			: base(new GameData { WorldData = worldInfo.WorldSettings.WorldData })
		{
			WorldInfo = worldInfo;
		}

		public WorldInfo WorldInfo { get; }
	}
}
