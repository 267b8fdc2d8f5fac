/*
 * Describes the single-player skins screen, which leads to no other tracked screen. Its skin tiles
 * are clicked through a custom Click. For a SkinContainer click it scrolls the grid when needed so
 * the tile is in view, then presses the tile's skin button. Any other button goes to base Click.
 */
using System;
using System.Collections.Generic;
using Core;
using Craft;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.Framework.Transfers.Base;
using UI = XCraft.Craft.Widgets.Enums.UI;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(SkinsSinglePlayerScreen))]
    public sealed class SkinsSinglePlayerTransfer : ScreenTransfer
    {
        public override string ScreenName { get; } = SkinsSinglePlayerScreen.ScreenName;

        public override string BackButton { get; } = DefaultBackBattonName;

        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>(0);

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(UI.TopBar.ScreenTopBar.CoinsCountButton)
        };

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>(0);

        public SkinsSinglePlayerTransfer(ITestHelper manager) : base(manager)
        {
        }

        public override bool Click(string buttonName, params object[] parameters)
        {
            if (buttonName != WidgetsManager.UIName(UI.Screen.SkinsScreen.SkinContainer))
            {
                return base.Click(buttonName, parameters);
            }

            var skinScroll = GetWidget<ScrollPanelWidget>(UI.Screen.SkinsScreen.SkinsScroll);
            var skinsGrid = GetWidget<GridPanelWidget>(UI.Screen.SkinsScreen.SkinsGridPanel);

            // parameters[0] is the tile index and parameters[1] the tile widget. A non-int index
            // throws, and a second argument that is not a SkinContainerWidget becomes null.
            var skinContainer = parameters[1] as SkinContainerWidget;
            var index = (int) parameters[0];

            // Rows are treated as three tiles wide. For index 0 the scroll is nudged by -5 every
            // 10 ms until the position reaches 0 or 10 seconds pass.
            if (index == 0) // first skin in line(top left corner)
            {
                var oldScroll = skinScroll.ScrollPosition;
                
                TransferManager.SleepUntillWithPeriodicEvent(
                    () => skinScroll.ScrollPosition <= 0,
                    10000, 
                    (_, __) => skinScroll.TaglleScroll = new Vector2(-5f, -5f), 
                    10,
                    "");
            }

            // At the start of a later row, outside the last three tiles, it nudges by +5 until the
            // scroll has moved more than one button height. Example: with 12 tiles, indices 3 and
            // 6 qualify. Index 9 fails because it is not below 12 - 3 = 9, and other indices
            // scroll nothing.
            if (index != 0 && index < skinsGrid.Children.Count - 3 && index % 3 == 0) // first in the new line
            {
                var startedScrollPos = skinScroll.ScrollPosition;
                
                TransferManager.SleepUntillWithPeriodicEvent(
                    () => skinScroll.ScrollPosition - startedScrollPos > SkinContainerWidget.SizeButton.Y,
                    10000, 
                    (_, __) => skinScroll.TaglleScroll = new Vector2(5f, 5f), 
                    10,
                    "");
            }

            TransferManager.Sleep(500);
            skinContainer.GetChildrenWidget<BevelledButtonWidget>(UI.Widget.SkinContainer.SkinButton).Click();
            return true;
        }
    }
}
