using WELDAZO.TCraft;

namespace XCraft.Craft.Widgets.DynamicGrid.Data
{
	/// <summary>
	/// What a world plate shows: a world as the shared-worlds list hands it over.
	/// </summary>
	public class GameGridData
	{
		public GameGridData(GameData gameData)
		{
			GameData = gameData;
		}

		public GameData GameData { get; }
	}
}
