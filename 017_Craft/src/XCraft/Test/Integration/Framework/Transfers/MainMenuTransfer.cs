/*
 * Describes the main menu for integration tests. `ButtonScreens` maps six destination screens to
 * the buttons that open them, and `RegisteredScreens` pairs the same six names with their screen
 * types. The two top-bar buttons in `OtherButtons` lead nowhere, and an empty `BackButton`
 * reflects that the menu has no way back. `ChooseTransferButton` fixes the choice for
 * `PlayScreen`, the only case it changes. Every other destination is left to the base
 * `ScreenTransfer`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;
using Screen = XCraft.Craft.Widgets.Enums.UI.Screen;
using TopBar = XCraft.Craft.Widgets.Enums.UI.TopBar;
using WidgetsManager = global::Craft.WidgetsManager;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.MainMenuScreen))]
    public sealed class MainMenuTransfer : ScreenTransfer
    {
        public MainMenuTransfer(ITestHelper manager)
            : base(manager)
        {
        }

        public override string ScreenName { get; } = global::Craft.MainMenuScreen.ScreenName;

        /// <summary>
        /// Some screens can be reached by more than one button: `PlayScreen` by creative or
        /// survival mode, and `GameOptionsScreen` by three option buttons. `ChooseTransferButton`
        /// decides which of them is used.
        /// </summary>
        public override Dictionary<string, string[]> ButtonScreens { get; } =
            new Dictionary<string, string[]>
            {
                {
                    global::Craft.PlayScreen.ScreenName,
                    new[] {WidgetsManager.UIName(Screen.MainMenuScreen.CreativeModeButton),
                        WidgetsManager.UIName(Screen.MainMenuScreen.SurvivalModeButton)}
                },
                {
                    global::Craft.WorldsGridScreen.ScreenName,
                    new[] { WidgetsManager.UIName(Screen.MainMenuScreen.PregWorldModeButton) }
                },
                {
                    global::Craft.MiniGamesScreen.ScreenName,
                    new[] { WidgetsManager.UIName(Screen.MainMenuScreen.MiniGamesModeButton) }
                },
                {
                    global::Craft.GameOptionsScreen.ScreenName,
                    new[]
                    {
                        WidgetsManager.UIName(Screen.MainMenuScreen.CreativeModeOptionButton),
                        WidgetsManager.UIName(Screen.MainMenuScreen.SurvivalModeOptionButton),
                        WidgetsManager.UIName(Screen.MainMenuScreen.PregWorldModeOptionButton)
                    }
                },
                {
                    global::Craft.LocalizationScreen.ScreenName,
                    new[] { WidgetsManager.UIName(TopBar.MainMenuTopBar.LocalizationButton) }
                },
                {
                    global::Craft.SettingsScreen.ScreenName,
                    new[] { WidgetsManager.UIName(TopBar.MainMenuTopBar.SettingsButton) }
                }
            };

        /// <summary>
        /// Holds exactly the six keys of `ButtonScreens`, so each reachable screen name resolves to
        /// a type.
        /// </summary>
        public override Dictionary<string, Type> RegisteredScreens { get; } =
            new Dictionary<string, Type>
            {
                { global::Craft.PlayScreen.ScreenName, typeof(global::Craft.PlayScreen) },
                { global::Craft.WorldsGridScreen.ScreenName, typeof(global::Craft.WorldsGridScreen) },
                { global::Craft.MiniGamesScreen.ScreenName, typeof(global::Craft.MiniGamesScreen) },
                { global::Craft.GameOptionsScreen.ScreenName, typeof(global::Craft.GameOptionsScreen) },
                { global::Craft.LocalizationScreen.ScreenName, typeof(global::Craft.LocalizationScreen) },
                { global::Craft.SettingsScreen.ScreenName, typeof(global::Craft.SettingsScreen) },
            };

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(TopBar.MainMenuTopBar.RewardedVideoButton),
            WidgetsManager.UIName(TopBar.MainMenuTopBar.CoinsCountButton)
        };

        /// <summary>
        /// An empty string marks that this screen has no back button.
        /// </summary>
        public override string BackButton { get; } = string.Empty;

        /// <summary>
        /// For `PlayScreen`, `First()` returns the name of `CreativeModeButton`, so reaching
        /// `PlayScreen` always goes through creative mode. Any other target is resolved by the base
        /// implementation.
        /// </summary>
        public override string ChooseTransferButton(string screenTo)
        {
            // `PlayScreen` is a key of `ButtonScreens`, so this indexer lookup finds an entry.
            if (screenTo == global::Craft.PlayScreen.ScreenName)
                return ButtonScreens[screenTo].First();

            return base.ChooseTransferButton(screenTo);
        }
    }
}
