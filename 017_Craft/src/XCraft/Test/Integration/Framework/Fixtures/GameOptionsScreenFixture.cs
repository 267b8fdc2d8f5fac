using System;
using Craft;
using WELDAZO.CraftLib;
using UI = XCraft.Craft.Widgets.Enums.UI;

namespace XCraft.Test.Integration.Framework.Fixtures
{
	/// <summary>
	/// The cases of GameOptionsScreen for one variant (a game type, or the shared worlds): each
	/// case starts on the options that the main menu's option button of that variant opens.
	/// </summary>
	public abstract class GameOptionsScreenFixture : ScreenFixture<GameOptionsScreen>
	{
		protected abstract GameType GameType { get; }

		protected abstract bool IsSharedWorldOption { get; }

		protected override void OnTestCaseBefore()
		{
			TransferManager.ForceChangeScreen(ScreensManager.CurrentScreen.GetScreenName());
			TransferManager.TransferAutomatic<MainMenuScreen>(this);
			ButtonClick(WidgetsManager.UIName(IsSharedWorldOption ? UI.Screen.MainMenuScreen.PregWorldModeOptionButton
				: GameType == GameType.Creative ? UI.Screen.MainMenuScreen.CreativeModeOptionButton : UI.Screen.MainMenuScreen.SurvivalModeOptionButton));
		}

		/// <summary>
		/// My worlds leads to the worlds of the game type (the worlds grid for the shared worlds),
		/// and back leads to these options again.
		/// </summary>
		protected void CheckMyWorldsButtonBase()
		{
			Type screenType = IsSharedWorldOption ? typeof(WorldsGridScreen) : typeof(PlayScreen);
			string buttonName = WidgetsManager.UIName(IsSharedWorldOption ? UI.Screen.GameOptionsScreen.PregeneratedWorldButton : UI.Screen.GameOptionsScreen.MyWorldsButton);
			if (ClickTransferButton<GameOptionsScreen>(screenType, buttonName) == false)
			{
				Assert.Fail(GetClickTransferFailed(buttonName));
			}

			TransferManager.GoBackScreen();
			Assert.True(ScreensManager.CurrentScreen is GameOptionsScreen, "back to the game options");
		}
	}
}
