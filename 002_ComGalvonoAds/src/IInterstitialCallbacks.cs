/*
 * Declares the C# callback interface for interstitial ad events, so a C# class can implement it
 * and receive calls from Java. Each method has a Register attribute that pairs a Java method name
 * and JNI signature with a handler getter on IInterstitialCallbacksInvoker in the
 * Galvono.Ads.Sdk.Core assembly. The runtime uses that getter to send a Java call to the C#
 * implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Maps this interface to the Java type com/galvono/ads/InterstitialCallbacks. The third
    /// argument names the invoker type used when a Java object must be seen as this interface, so
    /// renaming either side breaks the mapping.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/InterstitialCallbacks", "", "Com.Galvono.Ads.IInterstitialCallbacksInvoker")]
    public interface IInterstitialCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature "()V" means the Java method takes no arguments and returns void. If the
        /// Java side changes it, the name and signature here must change together, or the JNI
        /// lookup by name and signature fails.
        /// </summary>
        [global::Android.Runtime.Register("onInterstitialClicked", "()V", "GetOnInterstitialClickedHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialClicked();

        [global::Android.Runtime.Register("onInterstitialClosed", "()V", "GetOnInterstitialClosedHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialClosed();

        [global::Android.Runtime.Register("onInterstitialExpired", "()V", "GetOnInterstitialExpiredHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialExpired();

        [global::Android.Runtime.Register("onInterstitialFailedToLoad", "()V", "GetOnInterstitialFailedToLoadHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialFailedToLoad();

        /// <summary>
        /// OnInterstitialLoaded is the only member that takes an argument. "(Z)V" is one Java
        /// boolean, mapped to bool, and the _Z in the handler name mirrors the Z in that signature.
        /// </summary>
        [global::Android.Runtime.Register("onInterstitialLoaded", "(Z)V", "GetOnInterstitialLoaded_ZHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialLoaded(bool p0);

        [global::Android.Runtime.Register("onInterstitialShowFailed", "()V", "GetOnInterstitialShowFailedHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialShowFailed();

        [global::Android.Runtime.Register("onInterstitialShown", "()V", "GetOnInterstitialShownHandler:Com.Galvono.Ads.IInterstitialCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnInterstitialShown();
    }
}
