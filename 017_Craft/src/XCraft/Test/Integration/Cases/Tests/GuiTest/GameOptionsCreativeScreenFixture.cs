/*
 * GUI fixture that runs the shared game-options screen checks for Creative mode with the
 * shared-world option off. The attribute names MainScreenTestFixture as its completion fixture.
 */
using Craft;
using WELDAZO.CraftLib;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Enum;
using XCraft.Test.Integration.Framework.Fixtures;
using XCraft.Test.Integration.Framework.Helpers;

namespace XCraft.Test.Integration.Cases.Tests.GuiTest
{
	[TestFixture(FixtureTestType.Gui, AfterCompletionFixture = new[] { typeof(MainScreenTestFixture) })]
	public class GameOptionsCreativeScreenFixture : GameOptionsScreenFixture
	{
		protected override GameType GameType => GameType.Creative;
		protected override bool IsSharedWorldOption => false;

		[TestCase]
		public void CheckNewWorldButton()
		{
			string buttonName = WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.NewWorldButton);
			// Clicks the new-world button and expects a switch to NewWorldScreen; on failure the
			// test stops with a message naming the button, otherwise the new-world screen is
			// checked for Creative.
			bool isClickSucceed = ClickTransferButton<global::Craft.GameOptionsScreen>(typeof(NewWorldScreen), buttonName);

			if (isClickSucceed == false)
			{
				Assert.Fail(GetClickTransferFailed(buttonName));
			}

			TestCasesHelper.CheckNewWorldlScreenEnterTest(Assert, GameType);
		}

		[TestCase]
		public void CheckMyWorldsButton()
		{
			CheckMyWorldsButtonBase();
		}
	}
}
