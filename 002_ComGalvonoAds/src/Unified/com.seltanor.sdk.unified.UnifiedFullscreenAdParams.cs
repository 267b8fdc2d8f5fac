/*
 * Binds fullscreen ad parameters, extending IUnifiedAdParams with a read-only int property Afd
 * mapped from getAfd. The rewarded parameters interface builds on it.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedFullscreenAdParams']"
	[Register ("com/galvono/ads/unified/UnifiedFullscreenAdParams", "", "Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParamsInvoker")]
	public interface IUnifiedFullscreenAdParams : IUnifiedAdParams
	{

		int Afd {
			[Register ("getAfd", "()I", "GetGetAfdHandler:Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParamsInvoker, Galvono.Ads.Sdk.Core")] get;
		}
	}
}
