/*
 * Gives a Java fullscreen-ad callback instance a concrete managed wrapper, since its managed base
 * type is abstract, so callback calls made from C# reach the Java implementation. Each override
 * follows the same path. It packs its arguments into a stack buffer of JNI argument values. It
 * asks the shared static peer-members table to call the Java method named by a name-plus-signature
 * key. In a finally block it releases any local reference it created and keeps the managed
 * arguments reachable. The static table is the only state, and the methods may be called in any
 * order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedFullscreenAdCallback", DoNotGenerateAcw=true)]
	internal class UnifiedFullscreenAdCallbackInvoker : global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback {

		/// <summary>
		/// Wraps an existing Java reference; the transfer value tells the base class what to do
		/// with the reference it is handed.
		/// </summary>
		public UnifiedFullscreenAdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One table per type, built once on first use. It caches the Java class and the method IDs
		/// found through the string keys below. Keying it on the invoker type makes ManagedPeerType
		/// report the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedFullscreenAdCallback", typeof (UnifiedFullscreenAdCallbackInvoker));

		/// <summary>
		/// Overridden so lookups made through the base class use this type's table rather than the
		/// parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type taken from the shared table, so checks in the base class treat
		/// this invoker as the binding type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler")]
		public override unsafe void OnAdClosed ()
		{
			// Parameterless methods pass null as the argument buffer. The key is the Java method
			// name, a dot, then its JNI signature, and the call is dispatched to whatever class
			// the Java object really is.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClosed.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdFinished' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdFinished", "()V", "GetOnAdFinishedHandler")]
		public override unsafe void OnAdFinished ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdFinished.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler")]
		public override unsafe void OnAdLoaded ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdShown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdShown", "()V", "GetOnAdShownHandler")]
		public override unsafe void OnAdShown ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdShown.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler")]
		public override unsafe void OnAdClicked ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public override unsafe void OnAdClicked (global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p0)
		{
			// The signature part of this key is what separates this overload from the
			// parameterless OnAdClicked, since both share one Java name.
			const string __id = "onAdClicked.(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V";
			try {
				// One slot per Java parameter, allocated on the stack, so nothing goes on the heap
				// and the buffer ends with the method.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is sent as Java null. Otherwise the cast requires the listener
				// to derive from Java.Lang.Object and throws InvalidCastException if it does not.
				// The handle is borrowed, so there is nothing to free.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call returns, so a collection
				// mid-call cannot release the handle that was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdExpired' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
		public override unsafe void OnAdExpired ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdExpired.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdInfoRequested' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
		public override unsafe void OnAdInfoRequested (global::Android.OS.Bundle? p0)
		{
			const string __id = "onAdInfoRequested.(Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Bundle becomes Java null, and the Bundle's handle stays owned by its
				// wrapper.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
		[global::Android.Runtime.Register ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
		public override unsafe void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError? p0)
		{
			const string __id = "onAdLoadFailed.(Lcom/galvono/ads/LoadingError;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The load error is passed by its borrowed handle, with null meaning Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdShowFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
		public override unsafe void OnAdShowFailed ()
		{
			// No arguments, so there is no buffer and nothing to release afterwards.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdShowFailed.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='printError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void PrintError (string? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "printError.(Ljava/lang/String;Ljava/lang/Object;)V";
			// Copies p0 into a new Java string before the try block; the resulting local reference
			// belongs to this method.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the string's local reference on every path, even when the call throws,
				// keeps repeated calls from filling the JNI local reference table. p1 was only
				// borrowed, so it just stays alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
