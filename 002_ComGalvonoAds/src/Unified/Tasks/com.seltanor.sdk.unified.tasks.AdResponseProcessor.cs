/*
 * Binds a Java processor that takes a java.net.URLConnection, a string and an
 * IAdParamsProcessorCallback. The callback carries either a ResponseType value or a LoadingError,
 * and ResponseType is erased to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified.Tasks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/interface[@name='AdResponseProcessor']"
	[Register ("com/galvono/ads/unified/tasks/AdResponseProcessor", "", "Com.Galvono.Ads.Unified.Tasks.IAdResponseProcessorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResponseType"})]
	public interface IAdResponseProcessor : IJavaObject
	{

		// All three parameters are nullable, and the V in the signature means a void return, so
		// any result can come back only through the callback.
		[Register ("processResponse", "(Ljava/net/URLConnection;Ljava/lang/String;Lcom/galvono/ads/unified/tasks/AdParamsProcessorCallback;)V", "GetProcessResponse_Ljava_net_URLConnection_Ljava_lang_String_Lcom_galvono_ads_unified_tasks_AdParamsProcessorCallback_Handler:Com.Galvono.Ads.Unified.Tasks.IAdResponseProcessorInvoker, Galvono.Ads.Sdk.Core")]
		void ProcessResponse (global::Java.Net.URLConnection? p0, string? p1, global::Com.Galvono.Ads.Unified.Tasks.IAdParamsProcessorCallback? p2);

	}
}
