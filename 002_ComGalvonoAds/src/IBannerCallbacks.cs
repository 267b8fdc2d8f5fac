/*
 * Declares the banner event callbacks that a Java caller invokes, each mapped by its Register
 * attribute to a Java method name, a JNI signature and an invoker handler; all six return void.
 */
using Android.Runtime;
using Com.Galvono.Ads.Utils.App;
using Java.Interop;

namespace Com.Galvono.Ads {
	[Register ("com/galvono/ads/BannerCallbacks", "", "Com.Galvono.Ads.IBannerCallbacksInvoker")]
	public interface IBannerCallbacks : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerClicked ();

		[Register ("onBannerExpired", "()V", "GetOnBannerExpiredHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerExpired ();

		[Register ("onBannerFailedToLoad", "()V", "GetOnBannerFailedToLoadHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerFailedToLoad ();

		/// <summary>
		/// Only this callback carries arguments, a Java int and a boolean per the (IZ)V signature,
		/// passed through as p0 and p1.
		/// </summary>
		[Register ("onBannerLoaded", "(IZ)V", "GetOnBannerLoaded_IZHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerLoaded (int p0, bool p1);

		[Register ("onBannerShowFailed", "()V", "GetOnBannerShowFailedHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerShowFailed ();

		[Register ("onBannerShown", "()V", "GetOnBannerShownHandler:Com.Galvono.Ads.IBannerCallbacksInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerShown ();
	}
}
