using WELDAZO.CraftLib;

namespace XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter
{
	/// <summary>
	/// What GameOptionsScreen opens for: a game type, or the shared worlds' options.
	/// </summary>
	public class GameOptionsScreenEP
	{
		public GameType GameType { get; set; }

		public bool IsSharedWorldOption { get; set; }
	}
}
