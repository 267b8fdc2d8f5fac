/*
 * Exposes a Java parameter object to managed code as a read-only interface. Each property getter
 * is tied by its Register attribute to a Java getter name, a JNI signature and a handler on the
 * named invoker type that routes the call. Each read returns strings, booleans, a list of JSON
 * objects or a restricted-data object from the Java side.
 */
using Android.Runtime;
using Com.Galvono.Ads.Utils.App;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Galvono.Ads {
	/// <summary>
	/// Binds the interface to the Java type com/galvono/ads/AdNetworkMediationParams; the third
	/// argument names the invoker type used when a Java instance has to be seen through this
	/// interface.
	/// </summary>
	[Register ("com/galvono/ads/AdNetworkMediationParams", "", "Com.Galvono.Ads.IAdNetworkMediationParamsInvoker")]
	public interface IAdNetworkMediationParams : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		string AppName {
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		string FrameworkName {
			[Register ("getFrameworkName", "()Ljava/lang/String;", "GetGetFrameworkNameHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		string FrameworkPluginVersion {
			[Register ("getFrameworkPluginVersion", "()Ljava/lang/String;", "GetGetFrameworkPluginVersionHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		string FrameworkVersion {
			[Register ("getFrameworkVersion", "()Ljava/lang/String;", "GetGetFrameworkVersionHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		string ImpressionId {
			[Register ("getImpressionId", "()Ljava/lang/String;", "GetGetImpressionIdHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		/// <summary>
		/// The signature ()Z marks a Java boolean return, surfaced as bool here and in IsTestMode.
		/// </summary>
		bool IsCoronaApp {
			[Register ("isCoronaApp", "()Z", "GetIsCoronaAppHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		bool IsTestMode {
			[Register ("isTestMode", "()Z", "GetIsTestModeHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		/// <summary>
		/// The Java getter returns a raw java.util.List, so the element type JSONObject is declared
		/// only on the managed side.
		/// </summary>
		global::System.Collections.Generic.IList<global::Org.Json.JSONObject> ParallelBiddingAdUnitList {
			[Register ("getParallelBiddingAdUnitList", "()Ljava/util/List;", "GetGetParallelBiddingAdUnitListHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		/// <summary>
		/// This is the same restricted data type that ITalredexServiceInitParams exposes.
		/// </summary>
		IRestrictedData RestrictedData {
			[Register ("getRestrictedData", "()Lcom/galvono/ads/RestrictedData;", "GetGetRestrictedDataHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}

		string StoreUrl {
			[Register ("getStoreUrl", "()Ljava/lang/String;", "GetGetStoreUrlHandler:Com.Galvono.Ads.IAdNetworkMediationParamsInvoker, Galvono.Ads.Sdk.Core")]
			get;
		}
	}
}
