/*
 * Describes the localization screen for integration tests. It has no outgoing buttons and no other
 * buttons, only `"BackButton"`. `Click` ignores the button name. It selects the language passed as
 * the first parameter in the screen's list panel: it scrolls to that item, waits 750 ms, then sets
 * the selected index.
 */
using System;
using System.Collections.Generic;
using static XCraft.Craft.Widgets.Enums.UI.Screen;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.LocalizationScreen))]
    public sealed class LocalizationTransfer : ScreenTransfer
    {
        public override string ScreenName { get; } = global::Craft.LocalizationScreen.ScreenName;

        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>(0);

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>(0);

        public override string BackButton { get; } = "BackButton";

        public override string[] OtherButtons { get; } = new string[0];

        public LocalizationTransfer(ITestHelper manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Every button name reaches this code. `parameters[0]` must be a boxed `LocalizationType`:
        /// an empty array throws `IndexOutOfRangeException`, and any other type throws on the cast.
        /// </summary>
        public override bool Click(string buttonName, params object[] parameters)
        {
            var listPanel = GetWidget<global::Craft.ListPanelWidget>(LocalizationScreen.LocalizationItemsList);

            var localization = (global::Craft.LocalizationType)parameters[0];
            // The position of the language in `SupportedLocalization.Values` is used directly as
            // the panel's selected index. For a language at position 2, `ToggleSelectedIndex`
            // becomes 2.
            int itemIndex = global::Craft.CollectionUtils.FirstIndex(global::Craft.LocalizationController.Instance()
                .SupportedLocalization.Values, localization);

            listPanel.ScrollToItem(localization);
            TransferManager.Sleep(750);
            listPanel.ToggleSelectedIndex = itemIndex;
            return true;
        }
    }
}
