using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{
    /// <summary>
    /// The buttons down the right of the game screen: back (the game menu), the blueprints window, the wiki and, in creative
    /// worlds, the weather: rain or snow brought on or taken off, the one on shown checked.
    /// </summary>
    public class RightContainerWidget : InGameCantainerWidget
    {
        private readonly ButtonWidget _backButton;

        private readonly ButtonWidget _blueprintsButton;

        private readonly ButtonWidget _wikiButton;

        private readonly Widget _weatherContainer;

        private readonly ButtonWidget _rainButton;

        private readonly ButtonWidget _snowButton;

        public RightContainerWidget()
        {
            _backButton = Children.Find<ButtonWidget>(RightContainer.BackButton);
            _blueprintsButton = Children.Find<ButtonWidget>(RightContainer.BlueprintsButton);
            _wikiButton = Children.Find<ButtonWidget>(RightContainer.InternalWikiButton);
            _weatherContainer = Children.Find<Widget>(RightContainer.WeatherContainer);
            _rainButton = Children.Find<ButtonWidget>(WeatherContainer.RainButton);
            _snowButton = Children.Find<ButtonWidget>(WeatherContainer.SnowButton);
        }

        protected override void InitializeOnlyForGameMode()
        {
            _weatherContainer.IsVisible = GameInfo.WorldSettings.IsCreative;
        }

        public override void Update()
        {
            if (_backButton.IsClicked)
            {
                Player.GameWidget.ControlsContainer.OnBackClicked();
            }
            else if (_blueprintsButton.IsClicked)
            {
                var window = new BlueprintsWidget(Player);
                Player.ComponentGui.ModalPanel = window;
                window.Enter();
            }
            else if (_wikiButton.IsClicked)
            {
                Player.ComponentGui.ModalPanel = new InternalWikiWidget(Player);
            }
            else if (_rainButton.IsClicked || _snowButton.IsClicked)
            {
                SubsystemWeather subsystemWeather = Player.Project.FindSubsystem<SubsystemWeather>(true);
                subsystemWeather.SetWeather(_rainButton.IsClicked ? PrecipitationType.Rain : PrecipitationType.Snow);
                SetCustomWeather(subsystemWeather.CurrentCustomWeather);
            }
        }

        public void SetCustomWeather(PrecipitationType? precipitationType)
        {
            _rainButton.IsChecked = precipitationType == PrecipitationType.Rain;
            _snowButton.IsChecked = precipitationType == PrecipitationType.Snow;
        }
    }
}
