/*
 * Wraps a Java object of the abstract Java class UnifiedMrecCallback when no managed subclass
 * stands behind it, and passes each managed call on to that object's own Java implementation.
 * Every override packs its arguments into a stack-allocated JNI argument array and calls the
 * matching Java method through one shared member table. Objects go across as their existing JNI
 * handles, and null goes across as a zero handle. A string argument is copied into a new Java
 * string, which is released once the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvono.Ads.Unified {

	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class and stops a Java wrapper
	/// class being built for it, so it only ever wraps instances created in Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvono/ads/unified/UnifiedMrecCallback", DoNotGenerateAcw=true)]
	internal class UnifiedMrecCallbackInvoker : UnifiedMrecCallback {

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference; transfer tells the
		/// peer whether it takes ownership of that reference.
		/// </summary>
		public UnifiedMrecCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Caches the method IDs, looked up by the "name.signature" strings used below, and is
		/// keyed to this invoker type so ManagedPeerType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/galvono/ads/unified/UnifiedMrecCallback", typeof (UnifiedMrecCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("onAdLoaded", "(Landroid/view/View;)V", "GetOnAdLoaded_Landroid_view_View_Handler")]
		public override unsafe void OnAdLoaded (global::Android.Views.View? p0)
		{
			try {
				// Stack memory gives one slot per Java parameter, is freed on return and needs no
				// heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract dispatch goes virtual, so the Java object's own onAdLoaded runs; the key
			// string must match the Java name and JNI signature exactly.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps p0, and with it the handle just passed, from being collected before Java
				// has finished using it.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onAdClicked", "()V", "GetOnAdClickedHandler")]
		public override unsafe void OnAdClicked ()
		{
			// A null argument pointer is enough because the Java method takes no parameters.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.()V", this, null);
		}

		/// <summary>
		/// This overload is told apart from the parameterless onAdClicked only by its JNI
		/// signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public override unsafe void OnAdClicked (global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is an interface, so its handle comes from the interface's Handle
				// rather than a Java.Lang.Object cast.
				__args [0] = new JniArgumentValue (((global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener?) p0) == null ? IntPtr.Zero : ((global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener?) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
		public override unsafe void OnAdExpired ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdExpired.()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
		public override unsafe void OnAdInfoRequested (global::Android.OS.Bundle? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdInfoRequested.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
		public override unsafe void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoadFailed.(Lcom/galvono/ads/LoadingError;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
		public override unsafe void OnAdShowFailed ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdShowFailed.()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void PrintError (string? p0, global::Java.Lang.Object? p1)
		{
			// Creates a new local Java string reference, which must be freed by hand because
			// nothing else owns it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("printError.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Deleting inside finally frees the local string reference even if the Java call
				// throws, so local references do not pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
