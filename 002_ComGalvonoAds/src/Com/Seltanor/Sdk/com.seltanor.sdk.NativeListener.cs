/*
 * Binds the Java native-ad callback interface, which mirrors the banner listener with click,
 * expiry, failed-load and loaded notifications. Every method returns void, so the Java caller gets
 * nothing back from the managed handler.
 */
using Android.Runtime;

namespace Com.Seltanor.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seltanor.sdk']/interface[@name='NativeListener']"
	[Register ("com/seltanor/sdk/NativeListener", "", "Com.Seltanor.Sdk.INativeListenerInvoker")]
	public interface INativeListener : IJavaObject
	{

		[Register ("onNativeClicked", "()V", "GetOnNativeClickedHandler:Com.Seltanor.Sdk.INativeListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnNativeClicked ();

		[Register ("onNativeExpired", "()V", "GetOnNativeExpiredHandler:Com.Seltanor.Sdk.INativeListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnNativeExpired ();

		[Register ("onNativeFailedToLoad", "(Lcom/seltanor/sdk/AdError;)V", "GetOnNativeFailedToLoad_Lcom_seltanor_sdk_AdError_Handler:Com.Seltanor.Sdk.INativeListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnNativeFailedToLoad (global::Com.Seltanor.Sdk.AdError? p0);

		/// <summary>
		/// The single argument is a NativeAdObject taken straight from the JNI signature; it is
		/// nullable, so an implementer checks for null before using it.
		/// </summary>
		[Register ("onNativeLoaded", "(Lcom/seltanor/sdk/NativeAdObject;)V", "GetOnNativeLoaded_Lcom_seltanor_sdk_NativeAdObject_Handler:Com.Seltanor.Sdk.INativeListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnNativeLoaded (global::Com.Seltanor.Sdk.NativeAdObject? p0);

	}
}
