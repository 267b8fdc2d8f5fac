/*
 * Tracks which screen transfer matches the current screen and drives navigation between screens in
 * integration tests. At construction it builds a name-to-transfer map by reflection over this
 * assembly's ScreenTransfer subclasses. Those transfers call back into it to report screen changes
 * and to wait, and it forwards the waits to the fixture. TransferAutomatic searches the
 * ButtonScreens graph depth-first for a route and clicks along it. If no route is found, it
 * presses back until that fails and retries from wherever it lands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Craft;
using XCraft.Test.Integration.Framework.Attributes;
using XCraft.Test.Integration.Framework.Exceptions;
using XCraft.Test.Integration.Framework.Fixtures;

namespace XCraft.Test.Integration.Framework.Transfers.Base
{
    public sealed class ScreenTransferManager : ITestHelper, IScreenTransferManager
    {
        private readonly IDictionary<string, IScreenTransfer> _screens;
        private readonly IScreenFixture _fixture;
        
        /// <summary>
        /// Set by RaiseTransferChanged, ForceChangeScreen or TransferToScreen. RaiseTransferChanged
        /// with a type, GoToScreen and TransferToScreen read it first, so it must be set before
        /// they run.
        /// </summary>
        public IScreenTransfer CurrentScreen { get; private set; }

        public ScreenTransferManager(IScreenFixture fixture)
        {
            _fixture = fixture;
            _screens = InitializeScreenTransfers(this);
        }
        
        /// <summary>
        /// These members pass straight through to the fixture, so waiting and timeout behaviour is
        /// decided there.
        /// </summary>
        public void SleepUntilScreen(Type type)
        {
            _fixture.SleepUntilScreen(type);
        }

        public void SleepAnyScreen()
        {
            _fixture.SleepAnyScreen();
        }

        public void Sleep(int milliseconds)
        {
            _fixture.Sleep(milliseconds);
        }

        public void SleepWithAction(int milliseconds, Action action, Action actionAfterSleep)
        {
            _fixture.SleepWithAction(milliseconds, action, actionAfterSleep);
        }

        public void SleepUntill(Func<bool> predicate, int maxSleepTime, string message)
        {
            _fixture.SleepUntill(predicate, maxSleepTime, message);
        }

        public void SleepUntillWithPeriodicEvent(Func<bool> predicate, int maxSleepTime, System.Timers.ElapsedEventHandler elapsedEventHandler, int period, string message)
        {
            _fixture.SleepUntillWithPeriodicEvent(predicate, maxSleepTime, elapsedEventHandler, period, message);
        }

        public void SleepUntilDialogShown(Type type)
        {
            _fixture.SleepUntilDialogShown(type);
        }

        public void SleepUntilDialogHidden(Type type)
        {
            _fixture.SleepUntilDialogHidden(type);
        }

        public Dialog GetDialog(Type type)
        {
            return _fixture.GetDialog(type);
        }

        /// <summary>
        /// A null type means the target is unknown, as after a back click: the transfer is found by
        /// matching the live screen's type, and First throws if none matches. A non-null type
        /// replaces the current transfer only when its type differs.
        /// </summary>
        public void RaiseTransferChanged(Type newType)
        {
            if (newType == null)
            {
                var newScreenType = ScreensManager.CurrentScreen.GetType();
                var pair = _screens.First(e => e.Value.ScreenType == newScreenType);

                CurrentScreen = pair.Value;
                return;
            }

            if (CurrentScreen.ScreenType != newType)
            {
                CurrentScreen = _screens.Values.First(e => e.ScreenType == newType);
            }
        }

        /// <summary>
        /// Returns false rather than throwing when screenName is not a direct neighbour listed in
        /// both RegisteredScreens and ButtonScreens. When several buttons lead there, one is picked
        /// at random.
        /// </summary>
        public bool GoToScreen(string screenName, params object[] parameters)
        {
            if (!CurrentScreen.RegisteredScreens.ContainsKey(screenName))
            {
                return false;
            }

            if (!CurrentScreen.ButtonScreens.ContainsKey(screenName))
            {
                return false;
            }

            var buttonName = CurrentScreen.ButtonScreens[screenName].Length > 1
                ? CurrentScreen.ChooseTransferButton(screenName)
                : CurrentScreen.ButtonScreens[screenName][0];

            return CurrentScreen.Click(buttonName, parameters);
        }

        public bool GoBackScreen()
        {
            return CurrentScreen.ClickBack();
        }

        public bool ButtonClick(string buttonName, params object[] parameters)
        {
            return CurrentScreen.Click(buttonName, parameters);
        }

        /// <summary>
        /// First throws if no registered transfer has ScreenType TScreen.
        /// </summary>
        public bool TransferAutomatic<TScreen>(IScreenFixture screenFixture) where TScreen : Screen
        {
            var type = typeof(TScreen);
            var screen = _screens.First(e => e.Value.ScreenType == type).Value;

            var pathGood = TransferToScreen(screen.ScreenName, screenFixture);
            return pathGood;
        }

        /// <summary>
        /// Changes only the tracked transfer and clicks nothing; an unregistered name throws
        /// NotFoundTransferException.
        /// </summary>
        public void ForceChangeScreen(string screenName)
        {
            if (!_screens.ContainsKey(screenName))
            {
                throw new NotFoundTransferException(screenName);
            }

            CurrentScreen = _screens[screenName];
        }

        /// <summary>
        /// True when a screen is showing and its GetScreenName result is a key of the registered
        /// map.
        /// </summary>
        public bool HasAnyRegisteredScreen()
        {
            var screen = ScreensManager.CurrentScreen;
            return screen != null && _screens.ContainsKey(screen.GetScreenName());
        }

        public T GetWidget<T>(string name) where T : Widget
        {
            return CurrentScreen.GetWidget<T>(name);
        }

        public T GetWidget<T>(Enum enumUI) where T : Widget
        {
            return GetWidget<T>(WidgetsManager.UIName(enumUI));
        }

        /// <summary>
        /// Depth-first search over the ButtonScreens keys. It returns true as soon as the target is
        /// a direct neighbour of from. Otherwise it recurses into neighbours that pass
        /// from.CheckCurrentPath and have a registered transfer. On success each intermediate
        /// screen is inserted at the front while unwinding, so path lists screens in click order,
        /// excluding both ends. Example: A leads to B, B leads to C, target C from A: B's keys
        /// contain C, so the search returns true, and A's loop inserts B, giving [B].
        /// </summary>
        private bool TryGoThrough(IScreenTransfer from, string to, IScreenFixture screenFixture, IList<string> path)
        {
            foreach (var screen in from.ButtonScreens.Keys)
            {
                if (screen == to)
                {
                    return true;
                }

                if (!from.CheckCurrentPath(screen, screenFixture))
                {
                    continue;
                }

                if (!_screens.ContainsKey(screen))
                {
                    continue;
                }

                if (TryGoThrough(_screens[screen], to, screenFixture, path))
                {
                    path.Insert(0, screen);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true at once when already on the target. level counts back-and-retry rounds: a
        /// call at level 3 that is not already on the target returns false.
        /// </summary>
        private bool TransferToScreen(string to, IScreenFixture screenFixture, int level = 0)
        {
            if (CurrentScreen.ScreenName == to)
            {
                return true;
            }

            if (level >= 3)
            {
                return false;
            }
            
            var path = new List<string>(8);
            var pathFind = TryGoThrough(CurrentScreen, to, screenFixture, path);

            if (!pathFind)
            {
                // Presses back until a transfer with an empty BackButton makes ClickBack return
                // false. Each press also updates CurrentScreen through RaiseTransferChanged(null).
                while (GoBackScreen())
                {
                }
                
                // When the retried call returns false, this call throws, so an unreachable target
                // ends in NotFoundTransferException rather than false. Example: failures at levels
                // 0, 1 and 2 lead to a level-3 call returning false, and the level-2 call throws.
                pathFind = TransferToScreen(to, screenFixture,++level);

                if (!pathFind)
                {
                    throw new NotFoundTransferException(to);
                }
                
                return true;
            }

            var from = _screens[CurrentScreen.ScreenName];
            IScreenTransfer current;
            string button;

            // An empty path means the target is a direct neighbour: one click, whose result is not
            // checked, and CurrentScreen is then set by name.
            if (path.Count == 0)
            {
                button = from.ButtonScreens[to].Length > 1
                    ? from.ChooseTransferButton(to)
                    : from.ButtonScreens[to].First();
                
                from.Click(button, from.GetButtonClickParameters(button, screenFixture));

                CurrentScreen = _screens[to];
                return true;
            }

            current = from;

            // Clicks through each intermediate screen, advancing current by name from the map.
            // Only the final click's result decides the return value.
            foreach (var transfer in path)
            {
                button = current.ButtonScreens[transfer].Length > 1
                    ? current.ChooseTransferButton(transfer)
                    : current.ButtonScreens[transfer].First();
                
                current.Click(button, current.GetButtonClickParameters(button, screenFixture));

                current = _screens[transfer];
            }

            button = current.ButtonScreens[to].Length > 1
                ? current.ChooseTransferButton(to)
                : current.ButtonScreens[to].First();
            
            pathFind = current.Click(button, current.GetButtonClickParameters(button, screenFixture));

            if (!pathFind)
            {
                return false;
            }

            CurrentScreen = _screens[to];
            return true;
        }

        /// <summary>
        /// Instantiates every concrete ScreenTransfer subclass in this assembly whose
        /// TransferAttribute names a screen type, passing the manager to its constructor;
        /// subclasses without one are skipped. Each needs a public constructor taking the manager.
        /// ScreenType is assigned only after construction, so it is null inside the constructor.
        /// Map.Add throws if two transfers share a ScreenName.
        /// </summary>
        private static IDictionary<string, IScreenTransfer> InitializeScreenTransfers(ITestHelper manager)
        {
            var transferType = typeof(ScreenTransfer);
            
            var all = System.Reflection.Assembly.GetExecutingAssembly().GetTypes()
                .Where(e => !e.IsAbstract && e.IsSubclassOf(transferType))
                .Distinct()
                .ToArray();

            var map = new Dictionary<string, IScreenTransfer>(all.Length);

            foreach (var type in all)
            {
                var attribute = type.GetCustomAttribute<TransferAttribute>();

                if (attribute == null || attribute.ScreenType == null)
                {
                    continue;
                }
                
                var screen = (ScreenTransfer) Activator.CreateInstance(type, manager);

                screen.ScreenType = attribute.ScreenType;
                map.Add(screen.ScreenName, screen);
            }

            return map;
        }
    }
}
