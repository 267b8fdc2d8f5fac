/*
 * Binds a Java callback interface of seven void methods for an interstitial ad, which the opt-in
 * video callback interface extends. Only OnAdError carries data. Java calls reach a .NET
 * implementation through the handler that each Register connector string names on the invoker
 * type.
 */
namespace IO.Presage.Interstitial;

[global::Android.Runtime.Register ("io/presage/interstitial/PresageInterstitialCallback", "", "IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker")]
public interface IPresageInterstitialCallback : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("onAdAvailable", "()V", "GetOnAdAvailableHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdAvailable ();

	[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdClosed ();

	[global::Android.Runtime.Register ("onAdDisplayed", "()V", "GetOnAdDisplayedHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdDisplayed ();

	/// <summary>
	/// The "(I)V" descriptor is a primitive Java int, so the error code arrives as a plain C# int
	/// that needs no unboxing and cannot be null.
	/// </summary>
	[global::Android.Runtime.Register ("onAdError", "(I)V", "GetOnAdError_IHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdError (int p0);

	[global::Android.Runtime.Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdLoaded ();

	[global::Android.Runtime.Register ("onAdNotAvailable", "()V", "GetOnAdNotAvailableHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdNotAvailable ();

	[global::Android.Runtime.Register ("onAdNotLoaded", "()V", "GetOnAdNotLoadedHandler:IO.Presage.Interstitial.IPresageInterstitialCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdNotLoaded ();

}
