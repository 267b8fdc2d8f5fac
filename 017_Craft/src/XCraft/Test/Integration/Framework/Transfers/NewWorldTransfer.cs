/*
 * Describes the new-world screen for integration tests. `PlayButton` leads to `GameScreen`.
 * `Click` also handles four commands that are not widgets: `MakeCreativeMode`,
 * `ShowAdditionalSettings`, `MakeFlatMode` and `MakeAlwaysDay`. Each reads the live world settings
 * from the screen's private `_worldSettings` field, or checks a widget's visibility, and clicks
 * only when the state differs from the goal, so repeating a command is harmless. When `PlayButton`
 * carries one parameter, the world data and several global settings are written from a
 * `CreatingWorldData` before the real click. `GetButtonClickParameters` supplies that data from
 * any fixture that implements `ICreatingWorld`.
 */
using System;
using System.Collections.Generic;
using static XCraft.Craft.Widgets.Enums.UI.Screen;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Fixtures;
using TorvaLin.Test.Integration.Core.Extension;
using XCraft.Test.Integration.Framework.Transfers.Base;
using WidgetsManager = global::Craft.WidgetsManager;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.NewWorldScreen))]
    public sealed class NewWorldTransfer : ScreenTransfer
    {
        public override string ScreenName { get; } = global::Craft.NewWorldScreen.ScreenName;

        public override string BackButton { get; } = "BackButton";

        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>
        {
            {
                global::Craft.GameScreen.ScreenName, new[]
                { WidgetsManager.UIName(NewWorldScreen.PlayButton) }
            },
        };

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>
        {
            { global::Craft.GameScreen.ScreenName, typeof(global::Craft.GameScreen) }
        };

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.TopBar.ScreenTopBar.CoinsCountButton),
            WidgetsManager.UIName(NewWorldScreen.CreativeModeButton),
            WidgetsManager.UIName(NewWorldScreen.SurvivalModeButton),
            WidgetsManager.UIName(NewWorldScreen.RandomNameButton),
            WidgetsManager.UIName(NewWorldScreen.AdditionalSettingsButton),
            WidgetsManager.UIName(NewWorldScreen.EndlessButton),
            WidgetsManager.UIName(NewWorldScreen.FlatButton),
            WidgetsManager.UIName(NewWorldScreen.AlwaysDayButton),
            "MakeCreativeMode", "ShowAdditionalSettings", "MakeFlatMode", "MakeAlwaysDay"
        };

        public NewWorldTransfer(ITestHelper manager) : base(manager)
        {
        }

        /// <summary>
        /// Read again on every access, by reflection on the current screen. It is meaningful only
        /// while `NewWorldScreen` is the current screen.
        /// </summary>
        private global::Craft.WorldSettings TestedWorldSettings => global::Craft.ScreensManager.CurrentScreen
            .GetPrivateField<global::Craft.WorldSettings>("_worldSettings");

        public override bool Click(string buttonName, params object[] parameters)
        {
            switch (buttonName)
            {
                // The guard needs exactly one parameter. With none, `PlayButton` falls through to
                // `base.Click`, and the world is created from whatever the screen already holds.
                case "NewWorldScreen.PlayButton" when parameters.Length == 1:
                    return OnTestingWorldLogicClicked(parameters);
                case "MakeCreativeMode":
                    return MakeCreativeMode();
                case "ShowAdditionalSettings":
                    return ShowAdditionalSettings();
                case "MakeFlatMode":
                    return MakeFlatMode();
                case "MakeAlwaysDay":
                    return MakeAlwaysDay();
            }

            return base.Click(buttonName, parameters);
        }

        private bool OnTestingWorldLogicClicked(object[] parameters)
        {
            // The cast throws if the single parameter is not a `CreatingWorldData`.
            var gameParams = (Fixtures.GameFixtures.CreatingWorldData)parameters[0];
            var worldSettings = global::Craft.ScreensManager.CurrentScreen
                .GetPrivateField<global::Craft.WorldSettings>("_worldSettings");

            worldSettings.WorldData.GameType = gameParams.GameType;
            worldSettings.WorldData.WorldType = gameParams.WorldType;
            worldSettings.WorldData.RandomSeed = gameParams.Seed;
            worldSettings.WorldData.WorldName = gameParams.WorldName;
            worldSettings.TimeOfDayMode = gameParams.TimeOfDayMode;
            // Difficulty, camera mode and creature spawning are set on static settings rather than
            // on this world's data, so they persist after this screen.
            global::Craft.SettingsManager.LevelDifficulty = gameParams.LevelDifficulty;
            global::Craft.SettingsManager.CameraGameMode = gameParams.CameraGameMode;
            global::Core.XSettings.CreatureSpawnEnable = gameParams.CreatureSpawnEnable;

            // Calls `base.Click`, not `Click`, so the switch above is not re-entered. All the
            // parameters are passed on.
            return base.Click(WidgetsManager.UIName(NewWorldScreen.PlayButton), parameters);
        }

        public override object[] GetButtonClickParameters(string buttonName, IScreenFixture screenFixture)
        {
            // Only `PlayButton` gets parameters, and only from a fixture that implements
            // `ICreatingWorld`. The result is a one-element array, which matches the `Length == 1`
            // guard in `Click`.
            if (buttonName == WidgetsManager.UIName(NewWorldScreen.PlayButton)
                && screenFixture is Fixtures.GameFixtures.ICreatingWorld creatingWorld)
            {
                return new object[] { creatingWorld.CreatingWorldData };
            }

            // Every other button or fixture gets an empty array.
            return new object[0];
        }

        private bool MakeCreativeMode()
        {
            // Creative mode is clicked only while the world is survival, and a 1000 ms pause
            // follows. A second call changes nothing.
            if (TestedWorldSettings.IsSurvival)
            {
                base.Click(WidgetsManager.UIName(NewWorldScreen.CreativeModeButton));
                TransferManager.Sleep(1000);
            }
            return true;
        }

        private bool ShowAdditionalSettings()
        {
            // Clicks only while the additional settings container is hidden, so calling this when
            // the panel is already visible does nothing.
            if (!GetWidget<global::Craft.StackPanelWidget>(NewWorldScreen.AdditionalSettingsContainer).IsVisible)
            {
                base.Click(WidgetsManager.UIName(NewWorldScreen.AdditionalSettingsButton));
                TransferManager.Sleep(1000);
            }
            return true;
        }

        private bool MakeFlatMode()
        {
            // Acts only when the world type is `Endless`. The additional settings panel is opened
            // before `FlatButton` is clicked. Any other world type is left as it is.
            if (TestedWorldSettings.WorldData.WorldType
                == global::WELDAZO.CraftLib.WorldType.Endless)
            {
                ShowAdditionalSettings();

                base.Click(WidgetsManager.UIName(NewWorldScreen.FlatButton));
                TransferManager.Sleep(1000);
            }
            return true;
        }

        private bool MakeAlwaysDay()
        {
            // Acts only when the time of day is `Cyclic`. It opens the additional settings and
            // also forces creative mode before clicking `AlwaysDayButton`, so running this on a
            // survival world changes the game mode too.
            if (TestedWorldSettings.TimeOfDayMode
                == global::Craft.TimeOfDayMode.Cyclic)
            {
                ShowAdditionalSettings();
                MakeCreativeMode();

                base.Click(WidgetsManager.UIName(NewWorldScreen.AlwaysDayButton));
                TransferManager.Sleep(1000);
            }
            return true;
        }
    }
}
