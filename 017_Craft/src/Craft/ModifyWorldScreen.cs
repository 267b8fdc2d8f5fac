/*
 * Screen for editing an existing world's name and game mode, or deleting the world. Enter takes a
 * ModifyWorldScreenEP, loads the world's data into the controls and records the name and game type
 * it started with. Update handles the buttons each frame, writing changes straight into the shared
 * WorldInfo. On back, the world is saved only if the name or game type differs from those entry
 * values, then control returns to whichever screen came before.
 */
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;
using ModifyWorldScreenName = XCraft.Craft.Widgets.Enums.UI.Screen.ModifyWorldScreen;

namespace Craft
{
	public class ModifyWorldScreen : Screen
    {
        private readonly ButtonWidget _creativeModeButton;
        private readonly ButtonWidget _survivalmodeButton;
        private readonly DefaultTextBoxWidget _worldNameTextBox;
        private readonly DefaultTextBoxWidget _seedTextBox;
        private readonly ButtonWidget _randomNameButton;
        private readonly ButtonWidget _deleteButton;
        private readonly LabelWidget _errorLabel;
        private readonly LabelWidget _descriptionLabel;

        private WorldInfo _worldInfo;
        private ModifyWorldScreenEP _modifyWorldScreenEP;
        
        private WELDAZO.CraftLib.GameType _entryGameType;
        private string _entryWorldName;

        public static string ScreenName => "ModifyWorld";

		public ModifyWorldScreen() : base(ScreenName, UIElement.EditWorld)
        {
            _worldNameTextBox = Children.Find<DefaultTextBoxWidget>(ModifyWorldScreenName.WorldNameTextBoxButton, true);
            _worldNameTextBox.MaximumLength = 50;
            _randomNameButton = Children.Find<ButtonWidget>(ModifyWorldScreenName.RandomNameButton, true);
            _descriptionLabel = Children.Find<LabelWidget>(ModifyWorldScreenName.DescriptionLabel, true);
            _deleteButton = Children.Find<ButtonWidget>(ModifyWorldScreenName.DeleteButton, true);
            _seedTextBox = Children.Find<DefaultTextBoxWidget>(ModifyWorldScreenName.SeedTextBoxButton, true);
            _errorLabel = Children.Find<LabelWidget>(ModifyWorldScreenName.ErrorNameWorldLabel, true);
            _creativeModeButton = Children.Find<ButtonWidget>(ModifyWorldScreenName.CreativeModeButton, true);
            _survivalmodeButton = Children.Find<ButtonWidget>(ModifyWorldScreenName.SurvivalModeButton, true);

            // An emptied box is refilled with a random name. Text that fails validation stays in
            // the box but is not copied into the world data, so the last valid name is kept. The
            // handler uses _worldInfo, so it relies on Enter having set it before any text change.
            _worldNameTextBox.TextChanged += tb =>
            {
                if (string.IsNullOrEmpty(_worldNameTextBox.Text))
                    _worldNameTextBox.Text = LocalizationController.Instance().GetRandomWorldName(_worldInfo.WorldSettings.WorldData.WorldName);
                if(Helper.ValidateName(_worldNameTextBox.Text, 50))
                    _worldInfo.WorldSettings.WorldData.WorldName = _worldNameTextBox.Text;
            };
        }

        public override string GetScreenName() => ScreenName;

        public override void Enter(object[] parameters)
        {
            // Expects parameters[0] to be a ModifyWorldScreenEP; a missing or different argument
            // throws here.
            _modifyWorldScreenEP = (ModifyWorldScreenEP) parameters[0];
            _worldInfo = _modifyWorldScreenEP.WorldInfo;
            // Snapshot used on back to decide whether saving is needed and, for PlayScreen, which
            // game type to pass back.
            _entryGameType = _worldInfo.WorldSettings.WorldData.GameType;
            _entryWorldName = _worldInfo.WorldSettings.WorldData.WorldName;

            _worldNameTextBox.Text = _worldInfo.WorldSettings.WorldData.WorldName;
            _seedTextBox.Text = _worldInfo.WorldSettings.WorldData.RandomSeed.ToString();
            _errorLabel.IsVisible = false;

            UpdateGameModeButtons();
            base.Enter(parameters);
        }

        public override void Update()
        {
            base.Update();

            // Checked every frame rather than in TextChanged, so the label also reflects text set
            // in code.
            _errorLabel.IsVisible = !Helper.ValidateName(_worldNameTextBox.Text, 50);
            _descriptionLabel.Text = _worldInfo.WorldSettings.IsCreative ? LocalizationController.Instance().GetDescriptionUI(UIElement.CreativeDescription, CloneId.Undefined, false, false, false) : LocalizationController.Instance().GetDescriptionUI(UIElement.SurviveDescription, CloneId.Undefined, false, false, false);
            
            if (_randomNameButton.IsClicked)
            {
                // The name is written to the world data before the box, so the box's own
                // TextChanged handler sees an already valid name.
                _worldInfo.WorldSettings.WorldData.WorldName = LocalizationController.Instance().GetRandomWorldName(_worldInfo.WorldSettings.WorldData.WorldName);
                _worldNameTextBox.Text = _worldInfo.WorldSettings.WorldData.WorldName;
            }                

            if (_creativeModeButton.IsClicked)
            {
                _worldInfo.WorldSettings.WorldData.GameType = WELDAZO.CraftLib.GameType.Creative;
                UpdateGameModeButtons();
            }
            
            if (_survivalmodeButton.IsClicked)
            {
                _worldInfo.WorldSettings.WorldData.GameType = WELDAZO.CraftLib.GameType.Survival;
                UpdateGameModeButtons();
            }

            if (_deleteButton.IsClicked)
            {
                // SwithScreen is passed as the callback, so leaving the screen after a delete is
                // left to WorldsManager.
                WorldsManager.DeleteWorldWithQuestion(_worldInfo.DirectoryName, _worldInfo.WorldSettings.WorldData.WorldName, SwithScreen);
            }
            
            if (IsBackButtonClicked)
            {
                // Survival worlds have their non-creative options reset before the change check.
                if (_worldInfo.WorldSettings.IsSurvival)
                {
                    _worldInfo.WorldSettings.ResetOptionsForNonCreativeMode();
                }
                
				// Only a changed name or game type leads to ChangeWorld; other setting changes
				// made on this screen, including the reset above, are not saved on their own.
				if(_entryWorldName != _worldInfo.WorldSettings.WorldData.WorldName || _entryGameType != _worldInfo.WorldSettings.WorldData.GameType)
				{
                    WorldsManager.ChangeWorld(_worldInfo.DirectoryName, _worldInfo.WorldSettings);
                }
                
                SwithScreen();
            }
        }

        private void SwithScreen()
        {
            // Pattern-matches on the type of the previous screen. The worlds grid is reopened with
            // the category it was given on entry, and the play screen gets the game type recorded
            // at Enter, not the edited one.
            switch (ScreensManager.PreviousScreen)
            {
                case WorldsGridScreen _:
                    ScreensManager.SwitchScreen(WorldsGridScreen.ScreenName, new WorldsGridScreenEP {Category = _modifyWorldScreenEP.WorldsCategory});
                    break;
                case PlayScreen _:
                    ScreensManager.SwitchScreen(PlayScreen.ScreenName, _entryGameType);
                    break;
                default:
                    ScreensManager.SwitchToMainMenu();
                    break;
            }
        }

        /// <summary>
        /// The button for the mode already selected is made inactive and the other one active, so
        /// only a real switch can be clicked.
        /// </summary>
        private void UpdateGameModeButtons()
        {
            if (_worldInfo.WorldSettings.IsCreative)
            {
                _creativeModeButton.SetActive(false);
                _survivalmodeButton.SetActive(true);
            }
            else
            {
                _creativeModeButton.SetActive(true);
                _survivalmodeButton.SetActive(false);
            }
        }
    }
}
