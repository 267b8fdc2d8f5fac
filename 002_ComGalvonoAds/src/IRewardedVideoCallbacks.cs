/*
 * Lists the eight rewarded video events a C# implementation receives from Java: click, close,
 * expiry, load failure, finish, load, show failure and show. Three of them carry data: close and
 * load pass a boolean, and finish passes a double and a string. The rest pass nothing. The Java
 * caller and the C# method must agree exactly on these signatures.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/RewardedVideoCallbacks via IRewardedVideoCallbacksInvoker.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/RewardedVideoCallbacks", "", "Com.Galvono.Ads.IRewardedVideoCallbacksInvoker")]
    public interface IRewardedVideoCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onRewardedVideoClicked", "()V", "GetOnRewardedVideoClickedHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoClicked();

        /// <summary>
        /// Closed takes a boolean, "(Z)V", as in the non-skippable video callbacks and unlike
        /// OnInterstitialClosed, which takes none.
        /// </summary>
        [global::Android.Runtime.Register("onRewardedVideoClosed", "(Z)V", "GetOnRewardedVideoClosed_ZHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoClosed(bool p0);

        [global::Android.Runtime.Register("onRewardedVideoExpired", "()V", "GetOnRewardedVideoExpiredHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoExpired();

        [global::Android.Runtime.Register("onRewardedVideoFailedToLoad", "()V", "GetOnRewardedVideoFailedToLoadHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoFailedToLoad();

        /// <summary>
        /// "(DLjava/lang/String;)V" reads as a Java double followed by a String, in that order, and
        /// the handler name encodes both as _DLjava_lang_String_. A null Java String reaches p1 as
        /// null.
        /// </summary>
        [global::Android.Runtime.Register("onRewardedVideoFinished", "(DLjava/lang/String;)V", "GetOnRewardedVideoFinished_DLjava_lang_String_Handler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoFinished(double p0, string p1);

        /// <summary>
        /// Loaded passes one Java boolean, matching the _Z suffix in its handler name.
        /// </summary>
        [global::Android.Runtime.Register("onRewardedVideoLoaded", "(Z)V", "GetOnRewardedVideoLoaded_ZHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoLoaded(bool p0);

        [global::Android.Runtime.Register("onRewardedVideoShowFailed", "()V", "GetOnRewardedVideoShowFailedHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoShowFailed();

        [global::Android.Runtime.Register("onRewardedVideoShown", "()V", "GetOnRewardedVideoShownHandler:Com.Galvono.Ads.IRewardedVideoCallbacksInvoker, Galvono.Ads.Sdk.Core")]
        void OnRewardedVideoShown();
    }
}
