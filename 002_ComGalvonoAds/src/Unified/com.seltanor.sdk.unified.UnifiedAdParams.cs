/*
 * Binds the base parameter interface for ad requests as two nullable string methods mapped to
 * obtainPlacementId and obtainSegmentId. The banner, fullscreen and native parameter interfaces
 * all extend it.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAdParams']"
	[Register ("com/galvono/ads/unified/UnifiedAdParams", "", "Com.Galvono.Ads.Unified.IUnifiedAdParamsInvoker")]
	public interface IUnifiedAdParams : IJavaObject
	{

		[Register ("obtainPlacementId", "()Ljava/lang/String;", "GetObtainPlacementIdHandler:Com.Galvono.Ads.Unified.IUnifiedAdParamsInvoker, Galvono.Ads.Sdk.Core")]
		string? ObtainPlacementId ();

		[Register ("obtainSegmentId", "()Ljava/lang/String;", "GetObtainSegmentIdHandler:Com.Galvono.Ads.Unified.IUnifiedAdParamsInvoker, Galvono.Ads.Sdk.Core")]
		string? ObtainSegmentId ();

	}
}
