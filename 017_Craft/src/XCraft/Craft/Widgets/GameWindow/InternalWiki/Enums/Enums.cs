
/*
 * Enumerations for the in-game wiki: item categories, switch direction and panel state.
 */
namespace XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums
{
	public enum GameWikiItemsCategory
	{
		All,
		Food,
		Equipment,
		Decoration,
		Blocks,
		Mechanisms,
		Other
	}

	public enum SwitchCategoryType
	{
		/// <summary>
		/// Next is +1 and Previous is -1, so either can serve as a signed step.
		/// </summary>
		Next = 1,
		Previous = -1
	}

	public enum WikiPanelState
	{
		Wiki,
		WikiDescription,
		WikiRecipe
	}
}
