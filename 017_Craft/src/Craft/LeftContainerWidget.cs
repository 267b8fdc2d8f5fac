using XCraft.Craft.Widgets.Dialogs.ChatDialogs;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{
    /// <summary>
    /// The buttons down the left of the game screen: the chat (in multiplayer worlds) and the
    /// rewarded video offer (kept by the controls' RewardedVideoAndStoreManager).
    /// </summary>
    public class LeftContainerWidget : InGameCantainerWidget
    {
        private readonly ButtonWidget _chatButton;

        public LeftContainerWidget()
        {
            _chatButton = Children.Find<ButtonWidget>(LeftContainer.ChatButton);
        }

        protected override void InitializeOnlyForGameMode()
        {
            _chatButton.IsVisible = GameInfo.WorldSettings.IsMultiplayer;
        }

        public override void Update()
        {
            if (_chatButton.IsClicked)
            {
                DialogsManager.ShowDialog(Player.GameWidget, new ChatDialog(Player));
            }
        }
    }
}
