using System;
using WELDAZO.TCraft;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;

namespace XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter
{
	/// <summary>
	/// What the multiplayer skins and nickname screens open for: the shared world to play, what
	/// Continue does (without it the world is downloaded after a version check), and the mode and
	/// category the worlds grid returns to.
	/// </summary>
	public class NickNameEditScreenEP
	{
		public GameModeServerType GameModeServerType { get; set; }

		public Action Action { get; set; }

		public GameData GameData { get; set; }

		public string Category { get; set; }
	}
}
