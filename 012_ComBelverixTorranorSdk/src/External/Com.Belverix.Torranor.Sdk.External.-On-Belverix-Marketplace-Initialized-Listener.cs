/*
 * Declares the C# face of a Java listener interface whose single callback receives an
 * initialization status value.
 */
namespace Com.Belverix.Torranor.Sdk.External {
	/// <summary>
	/// The third argument names the invoker type used to wrap a Java object that implements this
	/// interface when it enters managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener", "", "Com.Belverix.Torranor.Sdk.External.IOnBelverixMarketplaceInitializedListenerInvoker")]
	public interface IOnBelverixMarketplaceInitializedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The connector names a handler getter and its assembly; the runtime calls it to hook
		/// Java's callback to a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onBelverixMarketplaceInitialized", "(Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;)V", "GetOnBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_Handler:Com.Belverix.Torranor.Sdk.External.IOnBelverixMarketplaceInitializedListenerInvoker, Belverix.SDK")]
		void OnBelverixMarketplaceInitialized (global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0);

	}
}
