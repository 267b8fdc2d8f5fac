/*
 * Registers the settings screen as a dead end: it has no outgoing or extra buttons. Route searches
 * never pass through it, base Click throws for any name, and only its back button works.
 */
using System;
using System.Collections.Generic;
using Craft;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(SettingsScreen))]
    internal class SettingsTransfer : ScreenTransfer
    {
        public override string ScreenName => SettingsScreen.ScreenName;
        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>();
        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>();
        public override string BackButton { get; } = DefaultBackBattonName;
        public override string[] OtherButtons { get; } = new string[0];
        /// <summary>
        /// The manager creates this through reflection, using this constructor.
        /// </summary>
        public SettingsTransfer(ITestHelper manager) : base(manager)
        {
        }
    }
}
