/*
 * Navigation descriptor for the play screen, mapping buttons to the new-world, game and
 * modify-world screens. It overrides Click for the saved-world row buttons: these sit inside a
 * list row, not on the screen, so the row is scrolled to and selected first. Their parameters come
 * from GetButtonClickParameters, chosen by fixture type. CheckCurrentPath narrows route searches
 * for two fixtures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Test.Integration.Cases.Tests.BenchmaTest;
using TorvaLin.Test.Integration.Core.Exception;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Exceptions;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.Framework.Fixtures;
using XCraft.Test.Integration.Framework.Fixtures.GameFixtures;
using XCraft.Test.Integration.Framework.Helpers;
using XCraft.Test.Integration.Framework.Transfers.Base;
using UI = XCraft.Craft.Widgets.Enums.UI;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(PlayScreen))]
    public sealed class PlayTransfer : ScreenTransfer
    {
        public override string ScreenName { get; } = PlayScreen.ScreenName;

        /// <summary>
        /// Each key must also be a key of RegisteredScreens, because base Click looks up the target
        /// type there.
        /// </summary>
        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>
        {
            {
                NewWorldScreen.ScreenName, new[]
                {
                    WidgetsManager.UIName(UI.Screen.PlayScreen.NewWorldButton)
                }
            },
            {
                GameScreen.ScreenName, new[]
                {
                    WidgetsManager.UIName(UI.Widget.SavedWorldItem.Play)
                }
            },
            {
                ModifyWorldScreen.ScreenName, new[]
                {
                    WidgetsManager.UIName(UI.Widget.SavedWorldItem.Properties)
                }
            }
        };

        public override string BackButton { get; } = DefaultBackBattonName;

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>
        {
            {
                NewWorldScreen.ScreenName, typeof(NewWorldScreen)
            },
            {
                GameScreen.ScreenName, typeof(GameScreen)
            },
            {
                ModifyWorldScreen.ScreenName, typeof(ModifyWorldScreen)
            }
        };

        /// <summary>
        /// Clickable through base Click but leads to no tracked screen, so clicking it involves no
        /// wait.
        /// </summary>
        public override string[] OtherButtons { get; } = new[]
        {
            WidgetsManager.UIName(UI.TopBar.ScreenTopBar.CoinsCountButton)
        };

        public PlayTransfer(ITestHelper manager) : base(manager)
        {
        }

        /// <summary>
        /// Matching is by literal string. ModifyWorldTestPlayScreen is not in AllOfButtons, so this
        /// switch is the only way to click it.
        /// </summary>
        public override bool Click(string buttonName, params object[] parameters)
        {
            switch (buttonName)
            {
                case "SavedWorldItem.Play":
                    return ClickOnPlayWorld(parameters);
                
                case "SavedWorldItem.Properties":
                    return ClickOnModifyWorld();
                
                case "ModifyWorldTestPlayScreen":
                    return ClickOnModifyWorldToTestPlayScreen(parameters);

                default:
                    return base.Click(buttonName, parameters);
            }
        }

        /// <summary>
        /// parameters[0] must be an int index into the list's Items; a missing or non-int value
        /// throws. The same index is also used as the row's toggle index.
        /// </summary>
        private bool ClickOnModifyWorldToTestPlayScreen(params object[] parameters)
        {
            if (ScreensManager.CurrentScreen.GetType() != ScreenType)
            {
                throw new AnotherScreenException(ScreenType);
            }
            
            TransferManager.Sleep(1000);
            var worldsList = GetWidget<ListPanelWidget>(UI.Screen.PlayScreen.WorldsList);

            var index = (int) parameters[0];
            var item = (WorldInfo) worldsList.Items[index];
            
            worldsList.ScrollToItem(item);
            TransferManager.Sleep(500);

            // Selecting the row makes SelectedWidget the row container, and the Properties button
            // is searched for inside it.
            worldsList.ToggleSelectedIndex = index;
            TransferManager.Sleep(500);
            ((ContainerWidget)worldsList.SelectedWidget).GetChildrenWidget<ButtonWidget>(WidgetsManager.UIName(UI.Widget.SavedWorldItem.Properties)).Click();
            worldsList.ToggleSelectedIndex = index;

            var toType = typeof(ModifyWorldScreen);
            TransferManager.RaiseTransferChanged(toType);
            TransferManager.SleepUntilScreen(toType);
            return true;
        }

        private bool ClickOnModifyWorld()
        {
            if (ScreensManager.CurrentScreen.GetType() != ScreenType)
            {
                throw new AnotherScreenException(ScreenType);
            }

            TransferManager.Sleep(1000);
            var worldsList = GetWidget<ListPanelWidget>(UI.Screen.PlayScreen.WorldsList);

            // Counts creative worlds from local storage rather than from the list widget, and
            // fails the test with an assertion when there are none.
            var worldsCount = TestCasesHelper.GetLocalWorlds(GameType.Creative).Count();
            
            if (worldsCount == 0)
            {
                throw new AssertionException($"Worlds list is empty. Nothing to test for {ModifyWorldScreen.ScreenName}.");
            }

            // Always opens the first row's properties, without scrolling.
            const int index = 0;
            
            worldsList.ToggleSelectedIndex = index;
            TransferManager.Sleep(500);

            ((ContainerWidget)worldsList.SelectedWidget).GetChildrenWidget<ButtonWidget>(WidgetsManager.UIName(UI.Widget.SavedWorldItem.Properties)).Click();
            worldsList.ToggleSelectedIndex = index;
            
            var type = typeof(ModifyWorldScreen);
            
            TransferManager.RaiseTransferChanged(type);
            TransferManager.SleepUntilScreen(type);
            return true;
        }

        private bool ClickOnPlayWorld(object[] parameters)
        {
            if (ScreensManager.CurrentScreen.GetType() != ScreenType)
            {
                throw new AnotherScreenException(ScreenType);
            }

            // parameters[0] must be the world name string; the row is found by comparing
            // WorldSettings.WorldData.WorldName.
            var worldName = (string) parameters[0];
            
            TransferManager.Sleep(1000);
            var worldsList = GetWidget<ListPanelWidget>(UI.Screen.PlayScreen.WorldsList);

            // FirstOrDefault gives null when no world has that name, and null is then used for
            // both the scroll and the Tag lookup.
            var item = worldsList.Items.OfType<WorldInfo>().FirstOrDefault(w => w.WorldSettings.WorldData.WorldName == worldName);

            worldsList.ScrollToItem(item);
            TransferManager.Sleep(1000);
            
            // Unlike the modify-world path, which uses the caller's Items index, the selection
            // index here is the position among Children of the row whose Tag is the item.
            var index = worldsList.Children.FirstIndex(e => e.Tag == item);
            worldsList.ToggleSelectedIndex = index;
            TransferManager.Sleep(1000);

            ((ContainerWidget)worldsList.SelectedWidget).GetChildrenWidget<ButtonWidget>(WidgetsManager.UIName(UI.Widget.SavedWorldItem.Play)).Click();
            worldsList.ToggleSelectedIndex = index;
            TransferManager.Sleep(1000);

            var type = typeof(GameScreen);
            TransferManager.RaiseTransferChanged(type);
            TransferManager.SleepUntilScreen(type);
            return true;
        }

        /// <summary>
        /// Under these two fixtures, the route search recurses only into a neighbour named
        /// PlayScreen.ScreenName. Other neighbours can still match as the direct target but are not
        /// walked through. Every other fixture allows all neighbours.
        /// </summary>
        public override bool CheckCurrentPath(string currentPath, IScreenFixture screenFixture)
        {
            switch (screenFixture)
            {
                case FramesBenchmarkSpinAndFlyForwardTestFixture _:
                case GameFixtureAfterPlaying _:
                    return currentPath == PlayScreen.ScreenName;
                
                default:
                    return true;
            }
        }

        /// <summary>
        /// Supplies the world name for the Play button: the fixture's TestedWorldName, or a fixed
        /// world name for the frames benchmark fixture. Any other button or fixture gets an empty
        /// array. ClickOnPlayWorld reads parameters[0], so under other fixtures clicking Play from
        /// a route throws.
        /// </summary>
        public override object[] GetButtonClickParameters(string buttonName, IScreenFixture screenFixture)
        {
            if (buttonName == "SavedWorldItem.Play")
            {
                switch (screenFixture)
                {
                    case GameFixtureAfterPlaying gameFixture:
                        return new object[] { gameFixture.TestedWorldName };
                    
                    case FramesBenchmarkSpinAndFlyForwardTestFixture _:
                        return new object[] { "jungle wood test fps 1_3" };
                }
            }

            return new object[0];
        }
    }
}
