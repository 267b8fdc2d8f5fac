/*
 * Describes the in-game screen for integration tests. It registers no outgoing transfers in its
 * tables and has no plain back button. `OtherButtons` holds the UI name of every value of every
 * public enum nested in `Screen.GameScreen`. `GetAllGUIElements` collects these names by
 * reflection and caches them in a static field, so later instances reuse the first array.
 * `ClickBack` leaves the game in two steps: the back button opens `GameMenuDialog`, and its
 * `ExitButton` then leads to the main menu. The method returns only once the main menu is current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.Framework.Transfers.Base;
using Screen = XCraft.Craft.Widgets.Enums.UI.Screen;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.GameScreen))]
    public sealed class GameTransfer : ScreenTransfer
    {
        /// <summary>
        /// Stays null until the first `GameTransfer` is built. From then on, all instances share
        /// the same array.
        /// </summary>
        private static string[] _allGUIElements;

        public override Dictionary<string, string[]> ButtonScreens { get; } =
            new Dictionary<string, string[]>(0);

        public override string BackButton { get; } = string.Empty;

        public override string ScreenName { get; } = global::Craft.GameScreen.ScreenName;

        /// <summary>
        /// This initializer runs once per instance. Only the first instance pays for the reflection
        /// scan; later ones take the cached array.
        /// </summary>
        public override string[] OtherButtons { get; } = _allGUIElements ?? GetAllGUIElements();

        public override Dictionary<string, Type> RegisteredScreens { get; } =
            new Dictionary<string, Type>(0);

        public GameTransfer(ITestHelper manager) : base(manager)
        {
        }

        /// <summary>
        /// Leaving a game takes two steps. The back button opens GameMenuDialog, and its
        /// ExitButton then leads to the main menu. Returns only after the main menu screen is
        /// current.
        /// </summary>
        public override bool ClickBack()
        {
            var screen = (global::Craft.GameScreen) global::Craft.ScreensManager.CurrentScreen;
            var gameWidget = screen.Children.Find<global::Craft.GameWidget>(true);
            // Clears the main player's modal panel before the back button is looked up and
            // clicked.
            global::Craft.GameManager.Project.MainPlayer.ComponentGui.ModalPanel = null;
            var backButton = gameWidget
                .GetChildrenWidget<global::Craft.ButtonWidget>(Screen.GameScreen.RightContainer.BackButton);

            backButton.Click();
            var menuDialogType = typeof(global::Craft.GameMenuDialog);
            // Blocks until the menu dialog is shown, because `GetDialog` on the next line fetches
            // it straight away.
            TransferManager.SleepUntilDialogShown(menuDialogType);
            var menuDialog = TransferManager.GetDialog(menuDialogType);

            // A fixed 500 ms pause comes before searching the dialog's children for the
            // `"ExitButton"` name.
            TransferManager.Sleep(500);
            global::Craft.ButtonWidget exitGame = menuDialog.Children.Find<global::Craft.ButtonWidget>("ExitButton", true);
            exitGame.Click();
            Type mainMenuType = typeof(global::Craft.MainMenuScreen);

            // The transfer change is announced with the main menu type before the wait for that
            // screen begins.
            TransferManager.RaiseTransferChanged(mainMenuType);
            TransferManager.SleepUntilScreen(mainMenuType);
            return true;
        }

        private static string[] GetAllGUIElements()
        {
            // Only public nested types that are enums are kept. Any other nested types are
            // skipped.
            var nestedEnums = typeof(Screen.GameScreen)
                .GetNestedTypes(BindingFlags.Public | BindingFlags.Instance)
                .Where(ww => ww.IsEnum);

            // Starts empty, so a `Screen.GameScreen` with no nested enums yields an empty array,
            // not null.
            IEnumerable<string> allNames = Enumerable.Empty<string>();

            foreach (var type in nestedEnums)
            {
                // Each enum value is mapped through `WidgetsManager.UIName` and appended. The
                // names follow the order in which `GetNestedTypes` returns the enums.
                allNames = allNames.Concat(Enum.GetValues(type)
                    .Cast<Enum>()
                    .Select(b => global::Craft.WidgetsManager.UIName(b)));
            }
            _allGUIElements = allNames.ToArray();
            return _allGUIElements;
        }
    }
}
