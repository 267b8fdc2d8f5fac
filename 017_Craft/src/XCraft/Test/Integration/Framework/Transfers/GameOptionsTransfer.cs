/*
 * Describes how integration tests move away from the game options screen. It keeps two sets of
 * lookup tables, one for game-mode options and one for shared-world options, and
 * `_isSharedWorldOption` decides which set `ButtonScreens` and `RegisteredScreens` return. `Click`
 * sets that flag from its first parameter and invalidates the binding. It then hands the press to
 * the base `ScreenTransfer`, which works against whichever tables the flag now selects. The static
 * constructor fills all four tables once, and each table is keyed by the name of the destination
 * screen.
 */
using System;
using System.Collections.Generic;
using static XCraft.Craft.Widgets.Enums.UI.Screen;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;
using WidgetsManager = global::Craft.WidgetsManager;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.GameOptionsScreen))]
    public sealed class GameOptionsTransfer : ScreenTransfer
    {
        /// <summary>
        /// Chooses between the game-mode tables and the shared-world tables. It is public and
        /// mutable, and it holds whatever the most recent `Click` computed, until the next click
        /// replaces it.
        /// </summary>
        public bool _isSharedWorldOption;
        private static readonly Dictionary<string, string[]> GameModeScreens;
        private static readonly Dictionary<string, Type> GameModeRegistered;
        private static readonly Dictionary<string, string[]> SharedWorldScreens;
        private static readonly Dictionary<string, Type> SharedRegistered;

        public GameOptionsTransfer(ITestHelper manager)
            : base(manager)
        {
        }

        public override string ScreenName => global::Craft.GameOptionsScreen.ScreenName;

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(GameOptionsScreen.MaleButton),
            WidgetsManager.UIName(GameOptionsScreen.FemaleButton),
            WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.TopBar.ScreenTopBar.CoinsCountButton)
        };

        public override string BackButton { get; } = "BackButton";

        /// <summary>
        /// After `Click(name, true)` this returns the two shared-world entries, `WorldsGridScreen`
        /// and `SkinsSinglePlayerScreen`. After any other click it returns the three game-mode
        /// entries: `PlayScreen`, `NewWorldScreen` and `SkinsSinglePlayerScreen`.
        /// </summary>
        public override Dictionary<string, string[]> ButtonScreens => _isSharedWorldOption ? SharedWorldScreens : GameModeScreens;

        public override Dictionary<string, Type> RegisteredScreens => _isSharedWorldOption ? SharedRegistered : GameModeRegistered;

        public override bool Click(string buttonName, params object[] parameters)
        {
            // The flag is recomputed on every click, so a click whose first parameter is not the
            // bool true switches back to the game-mode maps.
            _isSharedWorldOption = parameters.Length > 0 && parameters[0] is bool && (bool)parameters[0];

            // The flag is assigned first, so both table properties already reflect this click when
            // the binding is invalidated and when `base.Click` runs.
            RaiseInvalidateBinding();
            return base.Click(buttonName, parameters);
        }

        /// <summary>
        /// Each mode keeps the same keys in its button table and in its type table.
        /// `SkinsSinglePlayerScreen` appears in both modes and is reached by the same `SkinsButton`
        /// either way.
        /// </summary>
        static GameOptionsTransfer()
        {
            GameModeScreens = new Dictionary<string, string[]>
            {
                {
                    global::Craft.PlayScreen.ScreenName,
                    new[] { WidgetsManager.UIName(GameOptionsScreen.MyWorldsButton) }
                },
                {
                    global::Craft.NewWorldScreen.ScreenName,
                    new[] { WidgetsManager.UIName(GameOptionsScreen.NewWorldButton), }
                },
                {
                    global::Craft.SkinsSinglePlayerScreen.ScreenName,
                    new[] { WidgetsManager.UIName(GameOptionsScreen.SkinsButton) }
                }
            };

            GameModeRegistered = new Dictionary<string, Type>
            {
                { global::Craft.PlayScreen.ScreenName, typeof(global::Craft.PlayScreen) },
                { global::Craft.NewWorldScreen.ScreenName, typeof(global::Craft.NewWorldScreen) },
                { global::Craft.SkinsSinglePlayerScreen.ScreenName, typeof(global::Craft.SkinsSinglePlayerScreen) }

            };

            SharedWorldScreens = new Dictionary<string, string[]>
            {
                {
                    global::Craft.WorldsGridScreen.ScreenName,
                    new[] { WidgetsManager.UIName(GameOptionsScreen.PregeneratedWorldButton) }
                },
                {
                    global::Craft.SkinsSinglePlayerScreen.ScreenName,
                    new[] { WidgetsManager.UIName(GameOptionsScreen.SkinsButton) }
                }

            };

            SharedRegistered = new Dictionary<string, Type>
            {
                { global::Craft.WorldsGridScreen.ScreenName, typeof(global::Craft.WorldsGridScreen) },
                { global::Craft.SkinsSinglePlayerScreen.ScreenName, typeof(global::Craft.SkinsSinglePlayerScreen) }
            };
        }
    }
}
