/*
 * Gives a Java UnifiedNativeCallback object a usable managed wrapper when it reaches managed code
 * without a managed subclass of its own. It supplies a body for every abstract member declared
 * here or inherited from UnifiedAdCallback. Each body calls the Java method of the same signature
 * through InvokeAbstractVoidMethod, which dispatches virtually on the Java object, so the Java
 * subclass's implementation runs. Reference arguments pass their existing handles and are kept
 * alive; ints pass by value; a string gets a temporary local reference that is deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']"
	[Register ("com/galvono/ads/unified/UnifiedNativeCallback", DoNotGenerateAcw=true)]
	internal class UnifiedNativeCallbackInvoker : UnifiedNativeCallback {
		/// <summary>
		/// Uses the same Java class as UnifiedNativeCallback but is keyed to this invoker type, so
		/// ManagedPeerType, and with it ThresholdType, reports UnifiedNativeCallbackInvoker.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedNativeCallback", typeof (UnifiedNativeCallbackInvoker));

		/// <summary>
		/// This is the only constructor: it wraps an existing Java object and never creates a new
		/// one.
		/// </summary>
		public UnifiedNativeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[Register ("onAdClicked", "(ILcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public override unsafe void OnAdClicked (int p0, Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener p1)
		{
			const string __id = "onAdClicked.(ILcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes straight into its argument slot; only the listener is a reference
				// that needs KeepAlive afterwards.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdFinished' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAdFinished", "(I)V", "GetOnAdFinished_IHandler")]
		public override unsafe void OnAdFinished (int p0)
		{
			const string __id = "onAdFinished.(I)V";

			// No try/finally here, because the only argument is an int: no wrapper must be kept
			// alive and no reference released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedNativeAd']]"
		[Register ("onAdLoaded", "(Lcom/galvono/ads/unified/UnifiedNativeAd;)V", "GetOnAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler")]
		public override unsafe void OnAdLoaded (Com.Galvono.Ads.Unified.UnifiedNativeAd p0)
		{
			const string __id = "onAdLoaded.(Lcom/galvono/ads/unified/UnifiedNativeAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdShown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAdShown", "(I)V", "GetOnAdShown_IHandler")]
		public override unsafe void OnAdShown (int p0)
		{
			const string __id = "onAdShown.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// The Java method has no parameters, so null is passed in place of an argument array.
		/// </summary>
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler")]
		public override unsafe void OnAdClicked ()
		{
			const string __id = "onAdClicked.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public override unsafe void OnAdClicked (Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener p0)
		{
			// Single-listener overload of onAdClicked; the listener handle is passed as is and
			// kept alive until the call ends.
			const string __id = "onAdClicked.(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdExpired' and count(parameter)=0]"
		[Register ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
		public override unsafe void OnAdExpired ()
		{
			// This method takes no arguments, so nothing needs marshalling or keeping alive.
			const string __id = "onAdExpired.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdInfoRequested' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
		public override unsafe void OnAdInfoRequested (global::Android.OS.Bundle? p0)
		{
			// The Bundle may be null; it then reaches Java as a null reference.
			const string __id = "onAdInfoRequested.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
		[Register ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
		public override unsafe void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError p0)
		{
			// Passes the LoadingError object's existing handle; no new JNI reference is created.
			const string __id = "onAdLoadFailed.(Lcom/galvono/ads/LoadingError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdShowFailed' and count(parameter)=0]"
		[Register ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
		public override unsafe void OnAdShowFailed ()
		{
			// This method takes no arguments, so null is passed for the argument array.
			const string __id = "onAdShowFailed.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='printError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void PrintError (string? p0, global::Java.Lang.Object? p1)
		{
			// NewString creates a Java string local reference owned by this method. The finally
			// deletes it even when the Java call throws, while p1 reuses its existing handle and
			// only needs KeepAlive.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "printError.(Ljava/lang/String;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
