using System;
using Craft;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Enum;
using XCraft.Test.Integration.Framework.Fixtures;

namespace XCraft.Test.Integration.Cases.Tests.GuiTest
{
	/// <summary>
	/// The main menu's buttons lead to their screens, and back leads to the main menu again.
	/// </summary>
	[TestFixture(FixtureTestType.Gui)]
	public class MainScreenTestFixture : ScreenFixture<MainMenuScreen>
	{
		[TestCase]
		public void CheckMiniGamesButton()
		{
			CheckButtonAndBack(typeof(MiniGamesScreen), WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.Screen.MainMenuScreen.MiniGamesModeButton));
		}

		[TestCase]
		public void CheckPregWorldButton()
		{
			CheckButtonAndBack(typeof(WorldsGridScreen), WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.Screen.MainMenuScreen.PregWorldModeButton));
		}

		private void CheckButtonAndBack(Type screenType, string buttonName)
		{
			if (ClickTransferButton<MainMenuScreen>(screenType, buttonName) == false)
			{
				Assert.Fail(GetClickTransferFailed(buttonName));
			}

			TransferManager.GoBackScreen();
			Assert.True(ScreensManager.CurrentScreen is MainMenuScreen, "back to the main menu");
		}
	}
}
