/*
 * Base for per-screen navigation descriptors used by the transfer manager. Each subclass declares
 * which buttons lead to which screen names, the screen types behind those names, any extra
 * clickable buttons, and its back button. Click presses a named button on the live screen and,
 * when that button leads to a tracked screen, tells the manager the target type and waits for it.
 * The constructor builds AllOfButtons from the abstract properties; this works because subclass
 * auto-property initializers run before the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using XCraft.Test.Integration.Framework.Exceptions;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.Framework.Fixtures;

namespace XCraft.Test.Integration.Framework.Transfers.Base
{
    public abstract class ScreenTransfer : IScreenTransfer
    {
        /// <summary>
        /// Shared by all transfers to pick among several buttons that lead to the same screen.
        /// </summary>
        protected static Random Random { get; } = new Random();
        
        protected const string DefaultBackBattonName = "BackButton";

        public abstract Dictionary<string, string[]> ButtonScreens { get; }
        public abstract string ScreenName { get; }
        public abstract string[] OtherButtons { get; }
        public abstract string BackButton { get; }
        public abstract Dictionary<string, Type> RegisteredScreens { get; }
        public Type ScreenType { get; internal set; }
        public string[] AllOfButtons { get; private set; }

        protected ITestHelper TransferManager { get; }

        protected ScreenTransfer(ITestHelper manager)
        {
            TransferManager = manager;
            RaiseInvalidateBinding();
        }

        /// <summary>
        /// Throws if the button is not in AllOfButtons, or if the live screen is not this
        /// transfer's ScreenType. Only the first ButtonScreens entry containing the button drives
        /// the notification. A button in no entry, such as one from OtherButtons, is clicked with
        /// no wait. The parameters argument is not used here.
        /// </summary>
        public virtual bool Click(string buttonName, params object[] parameters)
        {
            if (!AllOfButtons.Contains(buttonName))
            {
                throw new NotFoundButtonException(buttonName);
            }

            if (ScreensManager.CurrentScreen.GetType() != ScreenType)
            {
                throw new AnotherScreenException(ScreenType);
            }

            var button = ScreensManager.CurrentScreen.Children.Find<ButtonWidget>(buttonName, true);
            
            button.Click();

            foreach (var btn in ButtonScreens)
            {
                if (!btn.Value.Contains(buttonName))
                {
                    continue;
                }

                var screenType = RegisteredScreens[btn.Key];

                TransferManager.RaiseTransferChanged(screenType);
                TransferManager.SleepUntilScreen(screenType);

                break;
            }
            
            return true;
        }

        /// <summary>
        /// Returns false without clicking when BackButton is empty. After the click, null is passed
        /// to the manager, which then finds the new transfer from the live screen's type.
        /// </summary>
        public virtual bool ClickBack()
        {
            if (string.IsNullOrEmpty(BackButton))
            {
                return false;
            }

            var button = ScreensManager.CurrentScreen.Children.Find<ButtonWidget>(BackButton, true);
            button.Click();

            TransferManager.SleepAnyScreen();
            TransferManager.RaiseTransferChanged(null);
            return true;
        }

        /// <summary>
        /// Random.Next's upper bound is exclusive, so each mapped button can be chosen; an unknown
        /// screenName throws from the dictionary lookup.
        /// </summary>
        public virtual string ChooseTransferButton(string screenName)
        {
            var buttons = ButtonScreens[screenName];
            
            return buttons[Random.Next(0, buttons.Length)];
        }

        protected virtual void RaiseInvalidateBinding()
        {
            // Union removes duplicates, so a button listed for two screens, or also in
            // OtherButtons, appears once.
            AllOfButtons = ButtonScreens.Values.SelectMany(e => e).Union(OtherButtons).ToArray();
        }

        public virtual bool CheckCurrentPath(string currentPath, IScreenFixture screenFixture)
        {
            return true;
        }

        public virtual object[] GetButtonClickParameters(string buttonName, IScreenFixture screenFixture)
        {
            return new object[0];
        }

        public T GetWidget<T>(string name) where T : Widget
        {
            return ScreensManager.FindScreen<Screen>(ScreenName).GetChildrenWidget<T>(name);
        }
        
        public T GetWidget<T>(Enum enumUI) where T : Widget
        {
            return GetWidget<T>(WidgetsManager.UIName(enumUI));
        }
    }
}
