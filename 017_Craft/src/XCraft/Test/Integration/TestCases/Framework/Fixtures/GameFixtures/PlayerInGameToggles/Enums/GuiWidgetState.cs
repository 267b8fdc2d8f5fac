/*
 * Two states a GUI widget can be in: active or inactive.
 */
namespace XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures.PlayerInGameToggles.Enums
{
	enum GuiWidgetState
	{
		Active,
		Inactive
	}
}
