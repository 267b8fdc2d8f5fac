/*
 * Maps a Java parameter object carrying JSON data and restricted data onto a managed read-only
 * interface, with each getter bound to its Java method and invoker handler.
 */
using Android.Runtime;
using Com.Galvono.Ads.Utils.App;
using Java.Interop;

namespace Com.Galvono.Ads {
	[Register ("com/galvono/ads/TalredexServiceInitParams", "", "Com.Galvono.Ads.ITalredexServiceInitParamsInvoker")]
	public interface ITalredexServiceInitParams : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		global::Org.Json.JSONObject JsonData {
			[Register ("getJsonData", "()Lorg/json/JSONObject;", "GetGetJsonDataHandler:Com.Galvono.Ads.ITalredexServiceInitParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		/// <summary>
		/// Uses the same Java getter name and return type as in IAdNetworkMediationParams, but is
		/// routed through this interface's own invoker.
		/// </summary>
		IRestrictedData RestrictedData {
			[Register ("getRestrictedData", "()Lcom/galvono/ads/RestrictedData;", "GetGetRestrictedDataHandler:Com.Galvono.Ads.ITalredexServiceInitParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}
	}
}
