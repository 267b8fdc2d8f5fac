/*
 * Binds a generic Java callback that reports the outcome of processing an ad response, as either a
 * success value or a LoadingError. JavaTypeParameters records the Java type parameter
 * ResponseType, which the binding erases to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified.Tasks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/interface[@name='AdParamsProcessorCallback']"
	[Register ("com/galvono/ads/unified/tasks/AdParamsProcessorCallback", "", "Com.Galvono.Ads.Unified.Tasks.IAdParamsProcessorCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResponseType"})]
	public interface IAdParamsProcessorCallback : IJavaObject
	{

		[Register ("onProcessFail", "(Lcom/galvono/ads/LoadingError;)V", "GetOnProcessFail_Lcom_galvono_ads_LoadingError_Handler:Com.Galvono.Ads.Unified.Tasks.IAdParamsProcessorCallbackInvoker, Galvono.Ads.Sdk.Core")]
		void OnProcessFail (global::Com.Galvono.Ads.LoadingError? p0);

		// Because of erasure the value arrives as Java.Lang.Object and may be null; an implementer
		// converts it to the expected Java type, for example with JavaCast, rather than with a
		// plain C# cast.
		[Register ("onProcessSuccess", "(Ljava/lang/Object;)V", "GetOnProcessSuccess_Ljava_lang_Object_Handler:Com.Galvono.Ads.Unified.Tasks.IAdParamsProcessorCallbackInvoker, Galvono.Ads.Sdk.Core")]
		void OnProcessSuccess (global::Java.Lang.Object? p0);

	}
}
