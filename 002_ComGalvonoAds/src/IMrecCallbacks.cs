/*
 * Declares the C# callback interface for MREC ad events, with each method bound to a Java method
 * on com/galvono/ads/MrecCallbacks. The runtime uses the handler getters named on
 * IMrecCallbacksInvoker to deliver each Java call to a C# implementation. The Java name and the
 * JNI signature must both match for the call to arrive.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/MrecCallbacks. The method names in the Register attributes must
    /// match the Java names exactly, including case, or Java calls will not reach a C#
    /// implementation.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/MrecCallbacks", "", "Com.Galvono.Ads.IMrecCallbacksInvoker")]
    public interface IMrecCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Five of the six members use "()V", a call with no arguments and no return value, so the
        /// call itself is the whole event.
        /// </summary>
        [global::Android.Runtime.Register("onMrecClicked", "()V", "GetOnMrecClickedHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecClicked();

        [global::Android.Runtime.Register("onMrecExpired", "()V", "GetOnMrecExpiredHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecExpired();

        [global::Android.Runtime.Register("onMrecFailedToLoad", "()V", "GetOnMrecFailedToLoadHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecFailedToLoad();

        /// <summary>
        /// OnMrecLoaded is the one member with a parameter. "(Z)V" maps a Java boolean to bool,
        /// matching the _Z in its handler name.
        /// </summary>
        [global::Android.Runtime.Register("onMrecLoaded", "(Z)V", "GetOnMrecLoaded_ZHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecLoaded(bool p0);

        [global::Android.Runtime.Register("onMrecShowFailed", "()V", "GetOnMrecShowFailedHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecShowFailed();

        [global::Android.Runtime.Register("onMrecShown", "()V", "GetOnMrecShownHandler:Com.Galvono.Ads.IMrecCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnMrecShown();
    }
}
