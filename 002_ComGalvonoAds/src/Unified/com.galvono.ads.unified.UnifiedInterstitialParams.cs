using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedInterstitialParams']"
	[Register ("com/galvono/ads/unified/UnifiedInterstitialParams", "", "Com.Galvono.Ads.Unified.IUnifiedInterstitialParamsInvoker")]
	public interface IUnifiedInterstitialParams : IUnifiedFullscreenAdParams, IUnifiedAdParams
	{
	}
}
