using System.Collections.Generic;
using System.Linq;

namespace Craft
{
    /// <summary>
    /// The settings screen: a button for each of its four tabs over the tab shown. From the main
    /// menu's top bar it opens without a world and back leads to the main menu; from the game menu
    /// it gets the player (parameters[0]), its tabs act on that world too and back returns to the
    /// game.
    /// </summary>
    public class SettingsScreen : Screen
    {
        private readonly List<SettingsTabScreen> _tabs;

        private readonly List<ButtonWidget> _tabButtons;

        private ComponentPlayer _player;

        public SettingsScreen()
            : base(ScreenName)
        {
            _tabs = Children.Find<ContainerWidget>("Tabs").Children.OfType<SettingsTabScreen>().ToList();
            _tabButtons = Children.Find<ContainerWidget>("TabButtons").Children.OfType<ButtonWidget>().ToList();
            ShowTab(0);
        }

        public static string ScreenName => "Settings";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _player = parameters.Length > 0 ? parameters[0] as ComponentPlayer : null;
            foreach (SettingsTabScreen tab in _tabs)
                tab.Enter(_player, _player?.Project.SSGameInfo.WorldSettings, _player?.View, this);
        }

        public override void Leave()
        {
            _tabs.ForEach(tab => tab.Leave());
        }

        public override void Update()
        {
            base.Update();
            for (int i = 0; i < _tabButtons.Count; i++)
            {
                if (_tabButtons[i].IsClicked)
                    ShowTab(i);
            }
            if (IsBackButtonClicked)
            {
                if (_player != null)
                    ScreensManager.SwitchScreen(ScreensManager.PreviousScreen);
                else
                    ScreensManager.SwitchToMainMenu();
            }
        }

        private void ShowTab(int index)
        {
            for (int i = 0; i < _tabs.Count; i++)
            {
                _tabs[i].IsVisible = i == index;
                _tabButtons[i].IsChecked = i == index;
            }
        }
    }
}
