using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Craft
{
    /// <summary>
    /// The screens by name and the one shown. Initialize finds the screen types of the game (each
    /// names itself by its static ScreenName); a screen is made the first time it is asked for.
    /// </summary>
    public static class ScreensManager
    {
        private static readonly Dictionary<string, Type> _screenTypes = new Dictionary<string, Type>();

        private static readonly Dictionary<string, Screen> _screens = new Dictionary<string, Screen>();

        private static readonly Core.IXCraftLogger _logger = Core.LoggerFactory.GetLogger("Craft.ScreensManager");

        public static Screen CurrentScreen { get; private set; }

        public static Screen PreviousScreen { get; private set; }

        /// <summary>
        /// The start: registers the screens and shows the loading screen (all screens made anew).
        /// </summary>
        public static void Initialize()
        {
            _screens.Clear();
            foreach (Type type in typeof(Screen).Assembly.GetTypes().Where(t => typeof(Screen).IsAssignableFrom(t) && !t.IsAbstract))
            {
                PropertyInfo name = type.GetProperty("ScreenName", BindingFlags.Public | BindingFlags.Static);
                if (name != null)
                    _screenTypes[(string)name.GetValue(null)] = type;
            }
            SwitchScreen("Loading");
        }

        public static T FindScreen<T>(string name) where T : Screen
        {
            if (!_screens.TryGetValue(name, out Screen screen))
            {
                if (!_screenTypes.TryGetValue(name, out Type type))
                    throw new InvalidOperationException($"Screen \"{name}\" not found.");
                screen = (Screen)Activator.CreateInstance(type, true);
                _screens[name] = screen;
            }
            return (T)screen;
        }

        public static void SwitchScreen(string name, params object[] parameters)
        {
            SwitchScreen(FindScreen<Screen>(name), parameters);
        }

        /// <summary>
        /// The screen shown leaves, the new one takes its place under the root and enters with the
        /// parameters; PreviousScreen is the one that left.
        /// </summary>
        public static void SwitchScreen(Screen screen, params object[] parameters)
        {
            if (CurrentScreen != null)
            {
                CurrentScreen.Leave();
                WidgetsManager.RootWidget.Children.Remove(CurrentScreen);
            }
            PreviousScreen = CurrentScreen;
            CurrentScreen = screen;
            _logger.LogInformation("Screen {0}", screen.GetScreenName());
            WidgetsManager.RootWidget.Children.Add(screen);
            screen.Enter(parameters);
        }

        public static void SwitchToMainMenu()
        {
            SwitchScreen("MainMenu");
        }

        /// <summary>
        /// Once a frame: the widgets take this frame's input and update.
        /// </summary>
        public static void Update()
        {
            WidgetsManager.Update();
        }

        public static void Draw()
        {
            WidgetsManager.Draw();
        }
    }
}
