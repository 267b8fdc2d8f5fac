/*
 * Binds the Java banner callback interface as four void methods that the Java side calls on load,
 * failed load, click and expiry. Each Register attribute pairs the Java method name and JNI
 * signature with a connector naming a handler on IBannerListenerInvoker. The runtime uses that
 * connector to route Java calls into the managed implementation.
 */
using Android.Runtime;

namespace Com.Seltanor.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seltanor.sdk']/interface[@name='BannerListener']"
	[Register ("com/seltanor/sdk/BannerListener", "", "Com.Seltanor.Sdk.IBannerListenerInvoker")]
	public interface IBannerListener : IJavaObject
	{

		[Register ("onBannerClicked", "()V", "GetOnBannerClickedHandler:Com.Seltanor.Sdk.IBannerListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerClicked ();

		[Register ("onBannerExpired", "()V", "GetOnBannerExpiredHandler:Com.Seltanor.Sdk.IBannerListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerExpired ();

		[Register ("onBannerFailedToLoad", "(Lcom/seltanor/sdk/AdError;)V", "GetOnBannerFailedToLoad_Lcom_seltanor_sdk_AdError_Handler:Com.Seltanor.Sdk.IBannerListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerFailedToLoad (global::Com.Seltanor.Sdk.AdError? p0);

		/// <summary>
		/// (Lcom/seltanor/sdk/BannerView;)V means one BannerView argument and no return value; the
		/// argument is nullable, so an implementer receives null whenever the Java caller passes
		/// null.
		/// </summary>
		[Register ("onBannerLoaded", "(Lcom/seltanor/sdk/BannerView;)V", "GetOnBannerLoaded_Lcom_seltanor_sdk_BannerView_Handler:Com.Seltanor.Sdk.IBannerListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnBannerLoaded (global::Com.Seltanor.Sdk.BannerView? p0);

	}
}
