/*
 * Describes the worlds grid screen, which has no buttons leading to other tracked screens. Its
 * only extra button is the dynamic tab group, and clicking it scrolls to and opens a category by
 * name.
 */
using System;
using System.Collections.Generic;
using Craft;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;
using UI = XCraft.Craft.Widgets.Enums.UI;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(WorldsGridScreen))]
    internal class WorldsGridTransfer : ScreenTransfer
    {
        public override string ScreenName => WorldsGridScreen.ScreenName;
        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>();
        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>();

        public override string BackButton { get; } = DefaultBackBattonName;

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(UI.Screen.WorldsGridScreen.DynamicTabGroup)
        };

        public WorldsGridTransfer(ITestHelper manager) : base(manager)
        {
        }

        /// <summary>
        /// The literal label is matched before base Click. Any other name goes through the base
        /// checks, where only the tab group name is listed.
        /// </summary>
        public override bool Click(string buttonName, params object[] parameters)
        {
            switch (buttonName)
            {
                case "WorldsGridScreen.DynamicTabGroup":
                    return OnDynamicTabButtonClicked(parameters);
                
                default:
                    return base.Click(buttonName, parameters);
            }
        }

        /// <summary>
        /// parameters[0] is the category name; a non-string becomes null. After asking the tab
        /// group to scroll, it waits up to 10 seconds for ToggleIndex to have no value, failing
        /// with the given message otherwise. It then pauses one second before clicking the
        /// category.
        /// </summary>
        private bool OnDynamicTabButtonClicked(object[] parameters)
        {
            var tabGroup = GetWidget<DynamicTabGroupWidget>(UI.Screen.WorldsGridScreen.DynamicTabGroup.ToString());
            
            var categoryName = parameters[0] as string;

            tabGroup.ToggleScrollToCategory(categoryName);
            TransferManager.SleepUntill(
                () => !tabGroup.ToggleIndex.HasValue, 
                10000, 
                "TabGroup has wrong ToggleScrollToCategory.");
            
            TransferManager.Sleep(1000);
            tabGroup.ClickOnCategory(categoryName);
            return true;
        }
    }
}
