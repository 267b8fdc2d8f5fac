using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedViewAdParams']"
	[Register ("com/galvono/ads/unified/UnifiedViewAdParams", "", "Com.Galvono.Ads.Unified.IUnifiedViewAdParamsInvoker")]
	public interface IUnifiedViewAdParams : IUnifiedAdParams
	{
	}
}
