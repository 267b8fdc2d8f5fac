// Stand-in for the Google Play billing library: nothing is ever paid, so no purchase is made or owned.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Billing.Abstractions;

namespace Billing
{
	public class ProductInfo
	{
	}
}

namespace Billing.Abstractions
{
	public interface IBillingManager
	{
		/// <summary>Raised with productId, token and order id for each paid purchase.</summary>
		event Action<string, string, string> PurchaseFinishedHandler;

		Task<List<ProductInfo>> GetProductInfoAsync(string[] productIds);

		Task BuyCoins(int coinsAmount);

		Task VerifyAll();

		void ConsumePurchase(string productId, string token);
	}
}

namespace Billing.Managers
{
	public static class BillingManagerBuilder
	{
		public static IBillingManager AndoriodBillingManager { get; } = new UnpaidBillingManager();

		/// <summary>The store answers every purchase unpaid: nothing is owned, so nothing is finished or consumed.</summary>
		private sealed class UnpaidBillingManager : IBillingManager
		{
			public event Action<string, string, string> PurchaseFinishedHandler;

			public Task<List<ProductInfo>> GetProductInfoAsync(string[] productIds) => Task.FromResult(new List<ProductInfo>());

			public Task BuyCoins(int coinsAmount) => Task.CompletedTask;

			public Task VerifyAll() => Task.CompletedTask;

			public void ConsumePurchase(string productId, string token) => throw new InvalidOperationException($"No purchase of {productId} is owned.");
		}
	}
}
