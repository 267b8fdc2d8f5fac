using System;
using Craft;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;

namespace XCraft.Craft.Controllers.Coins
{
	/// <summary>
	/// The player's coins: the server holds the balance, SettingsManager.CoinsCount shows the last
	/// one it sent. Coins to add go through the transaction repository, which keeps those the server
	/// could not take and sends them again on RestoreCoinsTransactions.
	/// </summary>
	public static class CoinsController
	{
		private static TransactionRepository m_transactionRepository;

		private static TransactionRepository TransactionRepository => m_transactionRepository ?? (m_transactionRepository = new TransactionRepository());

		/// <summary>
		/// The server's answers come on worker threads: the coins are written on the frame's.
		/// </summary>
		public static void OnCoinsAmountRequest(int coins)
		{
			Core.Dispatcher.Dispatch(() => SettingsManager.CoinsCount = coins);
		}

		public static void SyncCoinsAmount(CoinsViewModel response)
		{
			OnCoinsAmountRequest(response.Coins);
		}

		public static void SendCoinsAmountRequest()
		{
			RestApiClient.Instance.RequestCoins((statusCode, response) => SyncCoinsAmount(response), statusCode => { });
		}

		public static void SendRequestToAddCoins(int coins)
		{
			var transaction = new Transaction
			{
				TransactionId = Guid.NewGuid(),
				Type = "AddCoins",
				Amount = coins
			};
			TransactionRepository.Create(transaction, SyncCoinsAmount, statusCode => { });
		}

		public static void RestoreCoinsTransactions()
		{
			TransactionRepository.Checkout(SyncCoinsAmount, statusCode => { });
		}

		/// <summary>
		/// Asks the server for the daily reward state while the daily reward is enabled; the answer
		/// starts the reward timer.
		/// </summary>
		public static void SendRequestDailyRewardRequest()
		{
			if (!SettingsManager.IsDailyRewardEnable)
				return;
			RestApiClient.Instance.RequestDailyReward((statusCode, response) => DailyRewardTimerManager.Instance.OnRequestDailyReward(response), statusCode => { });
		}

		/// <summary>
		/// Claims the daily reward: the server gives its coins, then the next reward's time is asked.
		/// </summary>
		public static void SendClaimDailyRewardRequest()
		{
			RestApiClient.Instance.ClaimDailyReward((statusCode, response) =>
			{
				SyncCoinsAmount(response);
				SendRequestDailyRewardRequest();
			}, statusCode => { });
		}
	}
}
