/*
 * Binds rewarded ad parameters, adding a read-only int MaxDuration to the fullscreen parameters.
 * Listing IUnifiedAdParams again repeats a base it already inherits through
 * IUnifiedFullscreenAdParams.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedRewardedParams']"
	[Register ("com/galvono/ads/unified/UnifiedRewardedParams", "", "Com.Galvono.Ads.Unified.IUnifiedRewardedParamsInvoker")]
	public interface IUnifiedRewardedParams : IUnifiedFullscreenAdParams, IUnifiedAdParams
	{

		int MaxDuration {
			[Register ("getMaxDuration", "()I", "GetGetMaxDurationHandler:Com.Galvono.Ads.Unified.IUnifiedRewardedParamsInvoker, Galvono.Ads.Sdk.Core")] get;
		}
	}
}
