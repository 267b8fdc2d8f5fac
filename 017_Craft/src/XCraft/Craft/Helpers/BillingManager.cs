/*
 * Wraps the Android billing manager as a singleton and retries server validation of purchases. A
 * finished purchase goes to RestApiClient for validation. Success consumes the purchase and
 * credits coins; failure records the time and sets a restore flag. Update must be called
 * repeatedly, and starts VerifyAll once the flag is set, no verification is running, the player is
 * authorized and registered, fewer than two repeat rounds are counted, and more than
 * RepeatRequestTime seconds have passed since the last failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Billing;
using Billing.Abstractions;
using Billing.Managers;
using Core;
using Craft;
using TM.BalancerApi.Domain.Models.EditModels;
using XCraft.Craft.Analytics;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Coins;

namespace XCraft.Craft.Helpers
{
	public class BillingManager
	{
		const double RepeatRequestTime = 10;

		double _billingFailTime;
		
		bool _restoreRequest;

		int _repeatRequestCount;

		int _serverValidationFails;
		
		Task _verifingTask;
		
		public static BillingManager Instance { get; private set; }

		IBillingManager _billingInstance;

		static IXCraftLogger Logger;

		static BillingManager()
		{
			Logger = LoggerFactory.GetLogger<BillingManager>( "XCraft.Craft.Helpers" );
		}
		
		private BillingManager()
		{
			// The purchase callback is subscribed here, and InitBillingManager runs this
			// constructor at most once.
			_billingInstance          = BillingManagerBuilder.AndoriodBillingManager;
			_billingInstance.PurchaseFinishedHandler += OnPurchaseFinished;
		}
		
		public void Update()
		{
			if( _restoreRequest )
			{
				if( _verifingTask == null || _verifingTask.IsCompleted )
				{
					if( _repeatRequestCount < 2 && SubsystemRemoteServer.Authorized && SettingsManager.PlayerRegistered )
					{
						if( ( Time.RealTime - _billingFailTime ) > RepeatRequestTime )
						{
							_restoreRequest = false;
							// A round counts toward the two-round limit only when the previous
							// validation failed with status 400 or 500; other failures retry
							// without counting.
							if( _serverValidationFails > 0 )
							{
								_repeatRequestCount++;
							}
							_serverValidationFails = 0;
							_verifingTask          = Verify();
						}
					}
				}
			}
		}

		public static void InitBillingManager()
		{
			if( Instance != null )
				return;
			
			Instance = new BillingManager();
		}

		public void StartRestorePurchases(int delay = 3)
		{
			_repeatRequestCount = 0;
			// Backdates the failure time so the first attempt waits only delay seconds: with delay
			// 3 the fail time is now minus 7, and Update starts Verify once more than 3 seconds
			// pass.
			_billingFailTime    = Time.RealTime - (RepeatRequestTime - delay);
			_restoreRequest     = true;
		}

		public async Task<List<ProductInfo>> GetProductInfoAsync(string[] productIds)
		{
			var result = await _billingInstance.GetProductInfoAsync( productIds );
			return result;
		}

		public async Task BuyCoins( int coinsAmount )
		{
			await _billingInstance.BuyCoins( coinsAmount );
		}

		void BillingValidationFailed()
		{
			_billingFailTime = Time.RealTime;
			_restoreRequest  = true;
		}

		async Task Verify()
		{
			try
			{
				await _billingInstance.VerifyAll();
			}
			catch( Exception e )
			{
				// A thrown verification re-arms the restore flag with a fresh failure time, so
				// Update retries after another RepeatRequestTime seconds.
				BillingValidationFailed();
				Logger.LogError( e, "BillingManager Verify" );
			}
		}

		void OnPurchaseFinished( string productId, string token, string id )
		{
			// The purchase token is sent both as Receipt and as Token.
			var purchaseEditModel = new PurchaseEditModel
			{
				SKU         = productId,
				ProductName = "com.melvevex.tc",
				Receipt     = token,
				Token       = token
			};

			RestApiClient.Instance.ValidatePurchase( purchaseEditModel, ( statusCode, response ) =>
			{
				// A successful validation clears the repeat count, giving later failures a fresh
				// two-round budget.
				_repeatRequestCount = 0;
				_billingInstance.ConsumePurchase( productId, token );
				CoinsController.OnCoinsAmountRequest( response.Coins );
			},
			( statusCode, errorViewModel ) =>
			{
				switch( statusCode )
				{
					case 400:
					case 500:
						_serverValidationFails++;
						break;
					default:
						break;
				}

				BillingValidationFailed();

				var extraMessage = string.Empty;
				// Error codes are joined with no separator; with no error list the message stays
				// empty.
				extraMessage = errorViewModel?.Errors != null ? errorViewModel.Errors.Aggregate( string.Empty, ( current, apiError ) => current + apiError.ErrorCode ) : extraMessage;
				AnalyticsManager.LogEvent( "ValidatePurchaseFailed",
										   new AnalyticsParameter( "StatusCode", statusCode.ToString() ),
										   new AnalyticsParameter( "StatusData.ExtraMessage", extraMessage ) );
			} );
		}
	}
}
