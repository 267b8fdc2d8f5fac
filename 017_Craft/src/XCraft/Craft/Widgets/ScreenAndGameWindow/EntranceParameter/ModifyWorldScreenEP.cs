using global::Craft;

namespace XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter
{
	/// <summary>
	/// What ModifyWorldScreen opens for: the world to change and, when opened from the worlds
	/// grid, the category (tab) back returns to.
	/// </summary>
	public class ModifyWorldScreenEP
	{
		public WorldInfo WorldInfo { get; set; }

		public string WorldsCategory { get; set; }
	}
}
