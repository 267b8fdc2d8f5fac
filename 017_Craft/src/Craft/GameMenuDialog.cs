namespace Craft
{
    /// <summary>
    /// The game menu over the game widget: back to the game, the settings (with this world's
    /// player), or leave the game. The game is muted while it shows.
    /// </summary>
    public class GameMenuDialog : Dialog
    {
        private readonly ComponentPlayer _player;

        private readonly ButtonWidget _resumeButton;

        private readonly ButtonWidget _settingsButton;

        private readonly ButtonWidget _exitButton;

        public GameMenuDialog(ComponentPlayer player, bool fromMiniGame = false)
            : base("GameMenuDialog")
        {
            _player = player;
            FromMiniGame = fromMiniGame;
            _resumeButton = Children.Find<ButtonWidget>("ResumeButton");
            _settingsButton = Children.Find<ButtonWidget>("SettingsButton");
            _exitButton = Children.Find<ButtonWidget>("ExitButton");
        }

        public bool FromMiniGame { get; }

        public override void Update()
        {
            base.Update();
            if (_resumeButton.IsClicked || IsBackButtonClicked)
            {
                Close();
            }
            else if (_settingsButton.IsClicked)
            {
                Close();
                ScreensManager.SwitchScreen(SettingsScreen.ScreenName, _player);
            }
            else if (_exitButton.IsClicked)
            {
                Close();
                GameManager.LeaveGame();
            }
        }

        private void Close()
        {
            DialogsManager.HideDialog(this);
            _player.Project.SubsystemAudio.Unmute();
        }
    }
}
