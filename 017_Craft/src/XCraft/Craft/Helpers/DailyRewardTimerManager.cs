/*
 * Singleton that shows the daily-reward dialog and counts down to the next reward.
 * OnRequestDailyReward stores the server data and flags the dialog. The next Update outside a game
 * shows the dialog if the reward is claimable. Every such Update then recomputes the remaining
 * time and, once it reaches zero, sends one new reward request.
 */
using System;
using Core;
using Craft;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Controllers.Coins;

namespace XCraft.Craft.Helpers
{
	public class DailyRewardTimerManager
	{
		private static DailyRewardTimerManager m_instance;

		public static DailyRewardTimerManager Instance => m_instance;

		private DailyRewardViewModel m_dailyRewardData;

		private DateTime m_utcEndTime;

		private bool m_showDialog;

		private bool m_sentRequest;

		public bool Enable { get; set; }

		public TimeSpan TimeLeft { get; private set; }

		public bool InGame { get; set; }

		public bool ClickDailyReward { get; set; }

		public string DailyRewardTime { get; private set; }

		private DailyRewardTimerManager()
		{
			InGame = false;
			Enable = false;
			TimeLeft = TimeSpan.Zero;
			m_utcEndTime = DateTime.UtcNow;
		}

		public static void Initialize()
		{
			if( m_instance == null )
			{
				m_instance = new DailyRewardTimerManager();
			}
		}

		public void OnRequestDailyReward( DailyRewardViewModel data )
		{
			m_dailyRewardData = data;
			Enable = true;
			m_showDialog = true;
		}

		public void Update()
		{
			if( !Enable || InGame )
				return;

			if( m_showDialog )
			{
				TryShowDialog();
				m_showDialog = false;
			}

			TimerForDailyReward();
		}

		private void TryShowDialog()
		{
			// The end time is fixed from the server's remaining time when the dialog is handled,
			// not when the data arrived.
			TimeLeft = m_dailyRewardData.TimeLeft;
			m_utcEndTime = DateTime.UtcNow.Add( m_dailyRewardData.TimeLeft );

			var canClaim = m_dailyRewardData?.CanClaim ?? false;
			// A ClickDailyReward request shows the dialog even when the reward cannot be claimed,
			// and is consumed here.
			if( canClaim || ClickDailyReward )
			{
				if( ClickDailyReward )
				{
					ClickDailyReward = false;
				}

				if( !DialogsManager.HasDialogs( ScreensManager.CurrentScreen, typeof( DailyRewardDialog ) ) )
				{
					if( !XSettings.IntegrationTestsEnable )
					{
						DialogsManager.ShowDialog( null, new DailyRewardDialog( m_dailyRewardData ) );
					}
				}
			}
		}

		private void TimerForDailyReward()
		{
			var newTime = m_utcEndTime - DateTime.UtcNow;

			if( newTime <= TimeSpan.Zero )
			{
				// m_sentRequest stops expiry from sending a request on every Update; it is cleared
				// only when a later countdown shows time decreasing again.
				if( m_sentRequest )
					return;

				TimeLeft = TimeSpan.Zero;
				m_sentRequest = true;
				CoinsController.SendRequestDailyRewardRequest();
			}
			else
			{
				// Updates only when the remaining time is below the stored TimeLeft, refreshing
				// the hh:mm:ss text and re-allowing a request at the next expiry.
				if( TimeLeft.TotalSeconds - newTime.TotalSeconds > 0 )
				{
					TimeLeft = newTime;
					m_sentRequest = false;
					DailyRewardTime = TimeLeft.ToString( @"hh\:mm\:ss" );
				}
			}
		}
	}
}
