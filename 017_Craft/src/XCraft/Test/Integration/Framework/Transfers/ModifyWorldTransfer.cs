/*
 * Describes the modify-world screen for integration tests. It registers no outgoing transfers and
 * lists six buttons that stay on the screen. `Click` catches the world-name text box button and
 * writes the new name straight into the `DefaultTextBoxWidget` instead of clicking anything. Every
 * other name goes to the base `ScreenTransfer`.
 */
using System;
using System.Collections.Generic;
using static XCraft.Craft.Widgets.Enums.UI.Screen;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Transfers.Base;
using WidgetsManager = global::Craft.WidgetsManager;

namespace XCraft.Test.Integration.Framework.Transfers
{
    [Transfer(typeof(global::Craft.ModifyWorldScreen))]
    internal class ModifyWorldTransfer : ScreenTransfer
    {
        public override Dictionary<string, string[]> ButtonScreens { get; } = new Dictionary<string, string[]>();

        public override Dictionary<string, Type> RegisteredScreens { get; } = new Dictionary<string, Type>();

        public override string BackButton { get; } = "BackButton";

        public override string[] OtherButtons { get; } =
        {
            WidgetsManager.UIName(XCraft.Craft.Widgets.Enums.UI.TopBar.ScreenTopBar.CoinsCountButton),
            WidgetsManager.UIName(ModifyWorldScreen.CreativeModeButton),
            WidgetsManager.UIName(ModifyWorldScreen.SurvivalModeButton),
            WidgetsManager.UIName(ModifyWorldScreen.RandomNameButton),
            WidgetsManager.UIName(ModifyWorldScreen.DeleteButton),
            WidgetsManager.UIName(ModifyWorldScreen.WorldNameTextBoxButton)
        };

        public ModifyWorldTransfer(ITestHelper manager) : base(manager)
        {
        }

        public override string ScreenName => global::Craft.ModifyWorldScreen.ScreenName;

        public override bool Click(string buttonName, params object[] parameters)
        {
            switch (buttonName)
            {
                // The match is against this literal string, so the case fires only when the caller
                // passes exactly this text as the button name.
                case "ModifyWorldScreen.WorldNameTextBoxButton":
                    return OnWorldNameTextBoxButtonClicked(parameters);
            }

            return base.Click(buttonName, parameters);
        }

        private bool OnWorldNameTextBoxButtonClicked(object[] parameters)
        {
            var worldNameFrame = GetWidget<global::Craft.DefaultTextBoxWidget>(ModifyWorldScreen.WorldNameTextBoxButton);
            // `parameters[0]` becomes the text. If it is not a string, `as` gives null. An empty
            // parameter array throws `IndexOutOfRangeException`.
            worldNameFrame.Text = parameters[0] as string;
            return true;
        }
    }
}
