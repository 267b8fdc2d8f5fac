/*
 * Adapts a Java click-tracking listener to .NET events. The constructor creates the Java peer.
 * Each Java callback then calls its public handler field, passing the sender stored at
 * construction.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAdCallbackClickTrackListener']"
	[Register ("mono/com/galvono/ads/unified/UnifiedAdCallbackClickTrackListenerImplementor")]
	internal sealed class IUnifiedAdCallbackClickTrackListenerImplementor : Java.Lang.Object, IUnifiedAdCallbackClickTrackListener {
		// These event handlers are invoked according to the following rules:
		// 
		// 1. If there are event handlers registered for the callback,
		// invoke them with the specified arguments.
		//
		private object sender;

		public IUnifiedAdCallbackClickTrackListenerImplementor (object sender) : 
				base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvono/ads/unified/UnifiedAdCallbackClickTrackListenerImplementor", "()V"), 
					Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// FinishCreateInstance runs the Java no-argument constructor on the object whose
			// creation the base call started.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public	EventHandler	OnTrackErrorHandler;
		public void OnTrackError ()
		{
			// The field is copied to a local first, so a handler cleared on another thread between
			// the null check and the call cannot cause a null invocation.
			EventHandler __h = OnTrackErrorHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public	EventHandler<TrackSuccessEventArgs>	OnTrackSuccessHandler;
		public void OnTrackSuccess (global::Org.Json.JSONObject p0)
		{
			EventHandler<TrackSuccessEventArgs> __h = OnTrackSuccessHandler;
			if (__h != null)
				__h (sender, new TrackSuccessEventArgs (p0));
		}

		internal static bool __IsEmpty (IUnifiedAdCallbackClickTrackListenerImplementor value)
		{
			// True only when neither handler field is set, meaning nothing is subscribed to either
			// callback.
			return value.OnTrackErrorHandler == null && value.OnTrackSuccessHandler == null;
		}
	}
}
