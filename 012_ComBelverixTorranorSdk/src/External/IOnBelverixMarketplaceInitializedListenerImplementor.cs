/*
 * Bridges a Java listener callback into a .NET event. When Java calls
 * OnBelverixMarketplaceInitialized on this peer, it wraps the status in event args and passes them
 * to Handler, together with the sender given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Belverix.Torranor.Sdk.External {
	[global::Android.Runtime.Register ("mono/com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListenerImplementor")]
	internal sealed class IOnBelverixMarketplaceInitializedListenerImplementor : global::Java.Lang.Object, IOnBelverixMarketplaceInitializedListener {

		object sender;

		public IOnBelverixMarketplaceInitializedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Subscribers receive this stored sender as the event source, not the listener peer
			// itself.
			this.sender = sender;
		}

		public EventHandler<BelverixMarketplaceInitializedEventArgs> Handler;
		public void OnBelverixMarketplaceInitialized (global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0)
		{
			// Handler is copied to a local first, so an unsubscribe between the null check and the
			// call cannot lead to invoking null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new BelverixMarketplaceInitializedEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnBelverixMarketplaceInitializedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
