using System;
using Core;
using WELDAZO.CraftLib;
using NewWorldScreenName = XCraft.Craft.Widgets.Enums.UI.Screen.NewWorldScreen;

namespace Craft
{
    /// <summary>
    /// The settings of a new world, starting from the game type it was opened with, a random name
    /// and a new seed: the typed name and seed, the game type, and in the additional settings the
    /// world type and always day. Play makes the world and loads it; a world the settings can't
    /// make is answered with the error. Opened with the game type and the screen that back returns to.
    /// </summary>
    public class NewWorldScreen : Screen
    {
        private static readonly IXCraftLogger Logger = LoggerFactory.GetLogger<NewWorldScreen>("Craft");

        private WorldSettings _worldSettings;

        private Screen _returnScreen;

        private readonly DefaultTextBoxWidget _worldNameTextBox;
        private readonly DefaultTextBoxWidget _seedTextBox;
        private readonly ButtonWidget _randomNameButton;
        private readonly ButtonWidget _creativeModeButton;
        private readonly ButtonWidget _survivalModeButton;
        private readonly ButtonWidget _additionalSettingsButton;
        private readonly StackPanelWidget _additionalSettingsContainer;
        private readonly ButtonWidget _endlessButton;
        private readonly ButtonWidget _flatButton;
        private readonly ButtonWidget _alwaysDayButton;
        private readonly ButtonWidget _playButton;

        public NewWorldScreen()
            : base(ScreenName)
        {
            _worldNameTextBox = Children.Find<DefaultTextBoxWidget>(NewWorldScreenName.WorldNameTextBoxButton, true);
            _worldNameTextBox.MaximumLength = WorldsManager.MAX_WORLD_NAME_LENGTH;
            _seedTextBox = Children.Find<DefaultTextBoxWidget>(NewWorldScreenName.SeedTextBoxButton, true);
            _randomNameButton = Children.Find<ButtonWidget>(NewWorldScreenName.RandomNameButton, true);
            _creativeModeButton = Children.Find<ButtonWidget>(NewWorldScreenName.CreativeModeButton, true);
            _survivalModeButton = Children.Find<ButtonWidget>(NewWorldScreenName.SurvivalModeButton, true);
            _additionalSettingsButton = Children.Find<ButtonWidget>(NewWorldScreenName.AdditionalSettingsButton, true);
            _additionalSettingsContainer = Children.Find<StackPanelWidget>(NewWorldScreenName.AdditionalSettingsContainer, true);
            _endlessButton = Children.Find<ButtonWidget>(NewWorldScreenName.EndlessButton, true);
            _flatButton = Children.Find<ButtonWidget>(NewWorldScreenName.FlatButton, true);
            _alwaysDayButton = Children.Find<ButtonWidget>(NewWorldScreenName.AlwaysDayButton, true);
            _playButton = Children.Find<ButtonWidget>(NewWorldScreenName.PlayButton, true);

            // The name goes into the world as typed, even empty: WorldsManager.CreateWorld checks it.
            _worldNameTextBox.TextChanged += tb => _worldSettings.WorldData.WorldName = _worldNameTextBox.Text;
            _seedTextBox.TextChanged += tb =>
            {
                if (long.TryParse(_seedTextBox.Text, out long seed))
                    _worldSettings.WorldData.RandomSeed = seed;
            };
        }

        public static string ScreenName => "NewWorld";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _worldSettings = new WorldSettings(LocalizationController.Instance().GetRandomWorldName(string.Empty), WorldsManager.GenerateSeed());
            _worldSettings.WorldData.GameType = (GameType)parameters[0];
            _returnScreen = (Screen)parameters[1];
            _worldNameTextBox.Text = _worldSettings.WorldData.WorldName;
            _seedTextBox.Text = _worldSettings.WorldData.RandomSeed.ToString();
        }

        public override void Update()
        {
            base.Update();
            if (_randomNameButton.IsClicked)
            {
                _worldNameTextBox.Text = LocalizationController.Instance().GetRandomWorldName(_worldSettings.WorldData.WorldName);
            }
            if (_creativeModeButton.IsClicked)
            {
                _worldSettings.WorldData.GameType = GameType.Creative;
            }
            if (_survivalModeButton.IsClicked)
            {
                _worldSettings.WorldData.GameType = GameType.Survival;
            }
            if (_additionalSettingsButton.IsClicked)
            {
                _additionalSettingsContainer.IsVisible = !_additionalSettingsContainer.IsVisible;
            }
            if (_endlessButton.IsClicked)
            {
                _worldSettings.WorldData.WorldType = WorldType.Endless;
            }
            if (_flatButton.IsClicked)
            {
                _worldSettings.WorldData.WorldType = WorldType.Flat;
            }
            if (_alwaysDayButton.IsClicked)
            {
                _worldSettings.TimeOfDayMode = _worldSettings.TimeOfDayMode == TimeOfDayMode.Constant ? TimeOfDayMode.Changing : TimeOfDayMode.Constant;
            }

            if (_playButton.IsClicked)
            {
                // Always day is a creative world's option.
                if (_worldSettings.IsSurvival)
                {
                    _worldSettings.ResetOptionsForNonCreativeMode();
                }
                try
                {
                    ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, WorldsManager.CreateWorld(_worldSettings), true);
                }
                catch (InvalidOperationException e)
                {
                    Logger.LogError(e, "Error creating world");
                    DialogsManager.ShowDialog(null, new MessageDialog("Error creating world", ExceptionManager.MakeFullErrorMessage(e)));
                }
            }
            else if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(_returnScreen);
            }
        }
    }
}
