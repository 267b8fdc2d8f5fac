/*
 * Binds banner request parameters, adding four queries to IUnifiedViewAdParams and
 * IUnifiedAdParams: two int size limits and two bool flags. Each one takes an Android Context
 * argument, which is why the binding exposes them as methods rather than properties.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedBannerParams']"
	[Register ("com/galvono/ads/unified/UnifiedBannerParams", "", "Com.Galvono.Ads.Unified.IUnifiedBannerParamsInvoker")]
	public interface IUnifiedBannerParams : IUnifiedViewAdParams, IUnifiedAdParams
	{

		[Register ("getMaxHeight", "(Landroid/content/Context;)I", "GetGetMaxHeight_Landroid_content_Context_Handler:Com.Galvono.Ads.Unified.IUnifiedBannerParamsInvoker, Galvono.Ads.Sdk.Core")]
		int GetMaxHeight (global::Android.Content.Context? p0);

		[Register ("getMaxWidth", "(Landroid/content/Context;)I", "GetGetMaxWidth_Landroid_content_Context_Handler:Com.Galvono.Ads.Unified.IUnifiedBannerParamsInvoker, Galvono.Ads.Sdk.Core")]
		int GetMaxWidth (global::Android.Content.Context? p0);

		/// <summary>
		/// The Z return maps to bool; NeedLeaderBoard and UseSmartBanners are separate calls, and
		/// the interface sets no rule between them.
		/// </summary>
		[Register ("needLeaderBoard", "(Landroid/content/Context;)Z", "GetNeedLeaderBoard_Landroid_content_Context_Handler:Com.Galvono.Ads.Unified.IUnifiedBannerParamsInvoker, Galvono.Ads.Sdk.Core")]
		bool NeedLeaderBoard (global::Android.Content.Context? p0);

		[Register ("useSmartBanners", "(Landroid/content/Context;)Z", "GetUseSmartBanners_Landroid_content_Context_Handler:Com.Galvono.Ads.Unified.IUnifiedBannerParamsInvoker, Galvono.Ads.Sdk.Core")]
		bool UseSmartBanners (global::Android.Content.Context? p0);

	}
}
