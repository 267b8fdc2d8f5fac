/*
 * Declares the C# callback interface for non-skippable video ad events: load, load failure, show,
 * show failure, finish, close and expiry. Each method binds to the Java method and JNI signature
 * named in its Register attribute. The runtime reaches a C# implementation through the handler
 * getter named on INonSkippableVideoCallbacksInvoker, so a change on either side must keep all
 * three strings in step.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/NonSkippableVideoCallbacks through
    /// INonSkippableVideoCallbacksInvoker. Each member's third Register argument names the handler
    /// getter on that invoker, in the form "method:type, assembly".
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/NonSkippableVideoCallbacks", "", "Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker")]
    public interface INonSkippableVideoCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Closed takes a boolean, "(Z)V", unlike OnInterstitialClosed, which takes none. The bool
        /// arrives exactly as Java passed it.
        /// </summary>
        [global::Android.Runtime.Register("onNonSkippableVideoClosed", "(Z)V", "GetOnNonSkippableVideoClosed_ZHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoClosed(bool p0);

        [global::Android.Runtime.Register("onNonSkippableVideoExpired", "()V", "GetOnNonSkippableVideoExpiredHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoExpired();

        [global::Android.Runtime.Register("onNonSkippableVideoFailedToLoad", "()V", "GetOnNonSkippableVideoFailedToLoadHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoFailedToLoad();

        /// <summary>
        /// Finished takes no arguments, while OnRewardedVideoFinished carries a double and a
        /// string. The two interfaces are not interchangeable even though their event names line
        /// up.
        /// </summary>
        [global::Android.Runtime.Register("onNonSkippableVideoFinished", "()V", "GetOnNonSkippableVideoFinishedHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoFinished();

        /// <summary>
        /// Loaded also takes a single boolean, "(Z)V". Of the seven members, only Closed and Loaded
        /// pass data, and the rest signal the event alone.
        /// </summary>
        [global::Android.Runtime.Register("onNonSkippableVideoLoaded", "(Z)V", "GetOnNonSkippableVideoLoaded_ZHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoLoaded(bool p0);

        [global::Android.Runtime.Register("onNonSkippableVideoShowFailed", "()V", "GetOnNonSkippableVideoShowFailedHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoShowFailed();

        [global::Android.Runtime.Register("onNonSkippableVideoShown", "()V", "GetOnNonSkippableVideoShownHandler:Com.Galvono.Ads.INonSkippableVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnNonSkippableVideoShown();
    }
}
