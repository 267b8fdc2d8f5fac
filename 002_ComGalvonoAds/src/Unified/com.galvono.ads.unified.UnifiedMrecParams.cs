using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedMrecParams']"
	[Register ("com/galvono/ads/unified/UnifiedMrecParams", "", "Com.Galvono.Ads.Unified.IUnifiedMrecParamsInvoker")]
	public interface IUnifiedMrecParams : IUnifiedViewAdParams, IUnifiedAdParams
	{
	}
}
