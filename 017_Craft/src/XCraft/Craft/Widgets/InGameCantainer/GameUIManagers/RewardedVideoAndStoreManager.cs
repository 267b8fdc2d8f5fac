using Craft;
using LeftContainer = XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.LeftContainer;

namespace XCraft.Craft.Widgets.InGameCantainer.GameUIManagers
{
    /// <summary>
    /// The rewarded video offer of the game widget: its button shows while a video is ready, and
    /// a click plays it.
    /// </summary>
    public class RewardedVideoAndStoreManager
    {
        private readonly ButtonWidget _rewardedVideoButton;

        public RewardedVideoAndStoreManager(ComponentPlayer componentPlayer)
        {
            _rewardedVideoButton = componentPlayer.GameWidget.Children.Find<ButtonWidget>(LeftContainer.RewardedVideoButton, true);
        }

        public void Update()
        {
            _rewardedVideoButton.IsVisible = AdvertisingController.Instance.IsRewardedVideoReady;
            if (_rewardedVideoButton.IsClicked)
            {
                AdvertisingController.Instance.ShowRewardedVideo();
            }
        }
    }
}
