/*
 * Binds a Java resolver with the type parameters InputType and OutputType, both erased to
 * Java.Lang.Object. ProcessResponse takes an input value together with an
 * IAdParamsResolverCallback, whose methods carry either a resolved value or a LoadingError.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified.Tasks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/interface[@name='AdParamsResolver']"
	[Register ("com/galvono/ads/unified/tasks/AdParamsResolver", "", "Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"InputType","OutputType"})]
	public interface IAdParamsResolver : IJavaObject
	{

		[Register ("processResponse", "(Ljava/lang/Object;Lcom/galvono/ads/unified/tasks/AdParamsResolverCallback;)V", "GetProcessResponse_Ljava_lang_Object_Lcom_galvono_ads_unified_tasks_AdParamsResolverCallback_Handler:Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverInvoker, Galvono.Ads.Sdk.Core")]
		void ProcessResponse (global::Java.Lang.Object? p0, global::Com.Galvono.Ads.Unified.Tasks.IAdParamsResolverCallback? p1);

	}
}
