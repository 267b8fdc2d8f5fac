using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAppStateChangeListener']"
	[Register ("mono/com/galvono/ads/unified/UnifiedAppStateChangeListenerImplementor")]
	internal sealed class IUnifiedAppStateChangeListenerImplementor : Java.Lang.Object, IUnifiedAppStateChangeListener {
		// These event handlers are invoked according to the following rules:
		// 
		// 1. If there are event handlers registered for the callback,
		// invoke them with the specified arguments.
		//
		private object sender;

		public IUnifiedAppStateChangeListenerImplementor (object sender) : 
				base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvono/ads/unified/UnifiedAppStateChangeListenerImplementor", "()V"), 
					Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the object that StartCreateInstance
			// allocated in the base call.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public	EventHandler<UnifiedAppStateChangeEventArgs>	Handler;
		public void OnAppStateChanged (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Utils.App.AppState? p1, bool p2)
		{
			// Copied to a local so that unsubscribing between the check and the call cannot
			// produce a null invocation.
			EventHandler<UnifiedAppStateChangeEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new UnifiedAppStateChangeEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IUnifiedAppStateChangeListenerImplementor value)
		{
			// There is only one event, so the listener is empty exactly when that handler is null.
			return value.Handler == null;
		}
	}
}
