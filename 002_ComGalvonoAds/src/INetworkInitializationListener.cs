/*
 * Declares the C# view of a Java listener that reports either that initialization finished, with a
 * result object, or that it failed, with a LoadingError. Java calls reach C# through
 * INetworkInitializationListenerInvoker.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// The Java interface is generic over NetworkRequestParams, as JavaTypeParameters records. C#
    /// sees no type parameter, so OnInitializationFinished takes a plain Java.Lang.Object and the
    /// implementation must cast it to the type Java actually passes.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/NetworkInitializationListener", "", "Com.Galvono.Ads.INetworkInitializationListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "NetworkRequestParams", })]
    public interface INetworkInitializationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onInitializationFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnInitializationFailed_Lcom_galvono_ads_LoadingError_Handler:Com.Galvono.Ads.INetworkInitializationListenerInvoker, Galvono.Ads.Sdk.Core")]
        void OnInitializationFailed(global::Com.Galvono.Ads.LoadingError p0);

        [global::Android.Runtime.Register("onInitializationFinished", "(Ljava/lang/Object;)V", "GetOnInitializationFinished_Ljava_lang_Object_Handler:Com.Galvono.Ads.INetworkInitializationListenerInvoker, Galvono.Ads.Sdk.Core")]
        void OnInitializationFinished(global::Java.Lang.Object p0);
    }
}
