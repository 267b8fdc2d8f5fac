using global::Craft;

namespace XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen
{
	/// <summary>
	/// Тип мира в игре одиночной/ игра мультиплеере.
	/// </summary>
	public enum GameModeServerType
	{
		/// <summary>
		/// Singleplayer is zero and is therefore the default for an unset field.
		/// </summary>
		Singleplayer,
		Multiplayer,
	}
}
