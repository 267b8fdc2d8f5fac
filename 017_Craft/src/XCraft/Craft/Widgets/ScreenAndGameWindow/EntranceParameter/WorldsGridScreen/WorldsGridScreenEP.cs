using global::Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen
{
	/// <summary>
	/// What WorldsGridScreen opens on: the mode, the category (tab) to select, the game type of the
	/// local list and the screen that opened it (back returns there).
	/// </summary>
	public class WorldsGridScreenEP
	{
		public GameModeServerType GameModeServerType { get; set; }

		public string Category { get; set; }

		public GameType GameType { get; set; }

		public Screen StartedScreen { get; set; }
	}
}
