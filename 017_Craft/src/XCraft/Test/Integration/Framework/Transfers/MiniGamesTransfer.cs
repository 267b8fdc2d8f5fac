/*
 * Describes the mini-games screen as a dead end: no buttons in its tables lead onward, no other
 * buttons are listed, and only `"BackButton"` leaves it. All clicking is inherited unchanged from
 * `ScreenTransfer`.
 */
using static XCraft.Craft.Widgets.Enums.UI.TopBar;
using System;
using System.Collections.Generic;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.MiniGamesScreen))]
    public class MiniGamesTransfer : ScreenTransfer
    {
        public override string ScreenName { get; } = global::Craft.MiniGamesScreen.ScreenName;

        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>();

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>();

        public override string BackButton { get; } = "BackButton";

        public override string[] OtherButtons { get; } = new string[0];

        public MiniGamesTransfer(ITestHelper manager)
            : base(manager)
        {
        }
    }
}
