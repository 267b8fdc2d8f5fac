using System.Linq;
using System.Xml.Linq;
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using SavedWorldItem = XCraft.Craft.Widgets.Enums.UI.Widget.SavedWorldItem;

namespace Craft
{
    /// <summary>
    /// The local worlds of one game type, the last saved first: each is played or opened in
    /// ModifyWorldScreen; a new world can be made. Opened with the game type and the screen that
    /// back returns to; entered again with the game type only, or nothing (back from a screen it
    /// opened), it keeps them.
    /// </summary>
    public class PlayScreen : Screen
    {
        private readonly ListPanelWidget _worldsList;

        private readonly ButtonWidget _newWorldButton;

        private GameType _gameType;

        private Screen _returnScreen;

        public PlayScreen()
            : base(ScreenName)
        {
            _worldsList = Children.Find<ListPanelWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.PlayScreen.WorldsList, true);
            _newWorldButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.PlayScreen.NewWorldButton, true);
            _worldsList.ItemWidgetFactory = item =>
            {
                var world = (WorldInfo)item;
                var widget = new CanvasWidget();
                WidgetsManager.LoadWidgetContents(widget, widget, ContentManager.Get<XElement>("Widgets/SavedWorldItem"));
                widget.Children.Find<LabelWidget>(SavedWorldItem.Name, true).Text = world.WorldSettings.WorldData.WorldName;
                widget.Children.Find<LabelWidget>(SavedWorldItem.GameMode, true).Text = world.WorldSettings.WorldData.GameType.ToString();
                widget.Children.Find<LabelWidget>(SavedWorldItem.WorldType, true).Text = world.WorldSettings.WorldData.WorldType.ToString();
                widget.Children.Find<LabelWidget>(SavedWorldItem.Date, true).Text = world.LastSaveTime.ToLocalTime().ToString("g");
                widget.Children.Find<LabelWidget>(SavedWorldItem.BuildVersion, true).Text = world.WorldSettings.BuildVersion.ToString();
                return widget;
            };
        }

        public static string ScreenName => "Play";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            if (parameters.Length > 0)
            {
                _gameType = (GameType)parameters[0];
            }
            if (parameters.Length > 1)
            {
                _returnScreen = (Screen)parameters[1];
            }
            _worldsList.ClearItems();
            foreach (WorldInfo world in WorldsManager.WorldInfos.Where(w => !w.WorldSettings.IsShared && w.WorldSettings.WorldData.GameType == _gameType).OrderByDescending(w => w.LastSaveTime))
            {
                _worldsList.AddItem(world);
            }
        }

        public override void Update()
        {
            base.Update();
            foreach (ContainerWidget item in _worldsList.Children)
            {
                if (item.Children.Find<ButtonWidget>(SavedWorldItem.Play, true).IsClicked)
                {
                    ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, item.Tag, true);
                    return;
                }
                if (item.Children.Find<ButtonWidget>(SavedWorldItem.Properties, true).IsClicked)
                {
                    ScreensManager.SwitchScreen(ModifyWorldScreen.ScreenName, new ModifyWorldScreenEP { WorldInfo = (WorldInfo)item.Tag });
                    return;
                }
            }
            if (_newWorldButton.IsClicked)
            {
                ScreensManager.SwitchScreen(NewWorldScreen.ScreenName, _gameType, this);
            }
            else if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(_returnScreen);
            }
        }
    }
}
