/*
 * Binds native ad request parameters, extending IUnifiedAdParams with three read-only properties.
 * One is an int count, and the other two are typed by classes nested inside the Java class Native.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedNativeParams']"
	[Register ("com/galvono/ads/unified/UnifiedNativeParams", "", "Com.Galvono.Ads.Unified.IUnifiedNativeParamsInvoker")]
	public interface IUnifiedNativeParams : IUnifiedAdParams
	{

		int AdCountToLoad {
			[Register ("getAdCountToLoad", "()I", "GetGetAdCountToLoadHandler:Com.Galvono.Ads.Unified.IUnifiedNativeParamsInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		/// <summary>
		/// The "$" in the signature marks MediaAssetType as a nested type of
		/// com.galvono.ads.Native.
		/// </summary>
		global::Com.Galvono.Ads.Native.MediaAssetType? MediaAssetType {
			[Register ("getMediaAssetType", "()Lcom/galvono/ads/Native$MediaAssetType;", "GetGetMediaAssetTypeHandler:Com.Galvono.Ads.Unified.IUnifiedNativeParamsInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		/// <summary>
		/// Like MediaAssetType, this property has only a getter and a nullable type, so callers
		/// handle a null result.
		/// </summary>
		global::Com.Galvono.Ads.Native.NativeAdType? NativeAdType {
			[Register ("getNativeAdType", "()Lcom/galvono/ads/Native$NativeAdType;", "GetGetNativeAdTypeHandler:Com.Galvono.Ads.Unified.IUnifiedNativeParamsInvoker, Galvono.Ads.Sdk.Core")] get;
		}
	}
}
