using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers.Coins;

namespace Craft
{
	/// <summary>
	/// Tells the player about the daily reward: that it can be claimed now, or the time left until
	/// the next one. The button claims the reward; it or back closes the dialog.
	/// </summary>
	public class DailyRewardDialog : Dialog
	{
		private readonly ButtonWidget _okButton;

		public DailyRewardDialog(DailyRewardViewModel dailyReward)
			: base("DailyRewardDialog")
		{
			var localization = LocalizationController.Instance();
			Children.Find<LabelWidget>("TitleLabel").Text = localization.GetDescriptionUI(UIElement.DailyRewardTitle);
			Children.Find<LabelWidget>("MessageLabel").Text = dailyReward.CanClaim
				? localization.GetDescriptionUI(UIElement.DailyRewardMessage)
				: localization.GetDescriptionUI(UIElement.DailyRewardNextRewardText) + " " + dailyReward.TimeLeft.ToString(@"hh\:mm\:ss");
			_okButton = Children.Find<ButtonWidget>("OkButton");
			_okButton.Text = localization.GetDescriptionUI(UIElement.DailyRewardClaim);
		}

		public override void Update()
		{
			base.Update();
			// Claim asks the server for the reward (one not ready yet it refuses).
			if (_okButton.IsClicked)
				CoinsController.SendClaimDailyRewardRequest();
			if (_okButton.IsClicked || IsBackButtonClicked)
				DialogsManager.HideDialog(this);
		}
	}
}
