/*
 * Binds the generic callback that receives a resolver's outcome, as OnResolveSuccess with an
 * OutputType value or OnResolveFail with an error. It is the callback type that
 * IAdParamsResolver.ProcessResponse accepts.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified.Tasks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/interface[@name='AdParamsResolverCallback']"
	[Register ("com/galvono/ads/unified/tasks/AdParamsResolverCallback", "", "Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"OutputType"})]
	public interface IAdParamsResolverCallback : IJavaObject
	{

		// Failure reports carry a LoadingError from com.galvono.ads, which may be null.
		[Register ("onResolveFail", "(Lcom/galvono/ads/LoadingError;)V", "GetOnResolveFail_Lcom_galvono_ads_LoadingError_Handler:Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverCallbackInvoker, Galvono.Ads.Sdk.Core")]
		void OnResolveFail (global::Com.Galvono.Ads.LoadingError? p0);

		// OutputType is erased, so the successful value arrives as Java.Lang.Object and may be
		// null; an implementer converts it to the expected Java type before use.
		[Register ("onResolveSuccess", "(Ljava/lang/Object;)V", "GetOnResolveSuccess_Ljava_lang_Object_Handler:Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverCallbackInvoker, Galvono.Ads.Sdk.Core")]
		void OnResolveSuccess (global::Java.Lang.Object? p0);

	}
}
