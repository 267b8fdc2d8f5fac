/*
 * Test fixture contract that waits until a game window of a given type is shown and returns it, or
 * until it is hidden.
 */
using Craft;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures
{
	internal interface IGameFixture
	{
		GameWindowWidget SleepUntilGameWindowShown(GameWindowWidgetType gameWindowWidgetType);

		void SleepUntilGameWindowHidden(bool forceClosing = false);
	}
}
