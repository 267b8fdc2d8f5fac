using Core;
using XCraft.Craft.Extensions;

namespace Craft
{
    /// <summary>
    /// The localization screen of the main menu's top bar: the supported languages, in the order of
    /// LocalizationController.SupportedLocalization. Choosing one switches the game to it and keeps the
    /// choice; the screens are then made anew in that language. Back leads to the main menu.
    /// </summary>
    public class LocalizationScreen : Screen
    {
        private readonly ListPanelWidget _localizationItemsList;

        public LocalizationScreen()
            : base(ScreenName, WELDAZO.TCraft.UIElement.Language)
        {
            _localizationItemsList = Children.Find<ListPanelWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.LocalizationScreen.LocalizationItemsList, true);
            _localizationItemsList.ItemWidgetFactory = item => new BevelledButtonWidget
            {
                Text = LocalizationController.Instance().GetDescriptionUI(((LocalizationType)item).ToUIElement()),
                Size = new Vector2(-1f, 50f),
                Margin = new Vector2(0f, 3f)
            };
            foreach (LocalizationType localization in LocalizationController.Instance().SupportedLocalization.Values)
            {
                _localizationItemsList.AddItem(localization);
            }
        }

        public static string ScreenName => "Localization";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            base.Update();
            for (int i = 0; i < _localizationItemsList.Children.Count; i++)
            {
                if (((ButtonWidget)_localizationItemsList.Children[i]).IsClicked)
                {
                    _localizationItemsList.ToggleSelectedIndex = i;
                }
            }
            if (_localizationItemsList.SelectedIndex.HasValue)
            {
                SettingsManager.LocalizationTypeWasChangedByPlayer = true;
                SettingsManager.LocalizationType = (LocalizationType)_localizationItemsList.Items[_localizationItemsList.SelectedIndex.Value];
                ScreensManager.Initialize();
            }
            else if (IsBackButtonClicked)
            {
                ScreensManager.SwitchToMainMenu();
            }
        }
    }
}
