using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedVideoParams']"
	[Register ("com/galvono/ads/unified/UnifiedVideoParams", "", "Com.Galvono.Ads.Unified.IUnifiedVideoParamsInvoker")]
	public interface IUnifiedVideoParams : IUnifiedFullscreenAdParams, IUnifiedAdParams
	{
	}
}
