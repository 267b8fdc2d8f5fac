/*
 * Maps the Java UnifiedInterstitialCallback class onto an abstract managed type that declares no
 * callbacks beyond those of its fullscreen callback parent. It pairs that type with an internal
 * concrete subclass for wrapping Java instances. The abstract type can attach to an existing Java
 * reference or create its own Java object through the parameterless constructor. The invoker
 * re-declares every parent callback so each is looked up against this type's own peer-members
 * table and dispatched to the Java object. Object arguments are passed as borrowed handles and
 * kept reachable until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.App;
using Android.Views;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedInterstitialCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedInterstitialCallback : global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback {
		/// <summary>
		/// Java class handle for this type, hiding the parent's so lookups made here resolve the
		/// interstitial callback class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; the ownership value decides what happens to the
		/// given reference.
		/// </summary>
		protected UnifiedInterstitialCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and read-only, so the class lookup and cached method IDs are shared by every
		/// instance of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedInterstitialCallback", typeof (UnifiedInterstitialCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/constructor[@name='UnifiedInterstitialCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedInterstitialCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as happens when the instance is
			// created from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type, not this abstract type, decides which Java class is instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Ownership of the local reference passes to the object here, before construction is
			// finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedInterstitialCallback", DoNotGenerateAcw=true)]
	internal class UnifiedInterstitialCallbackInvoker : global::Com.Galvono.Ads.Unified.UnifiedInterstitialCallback {

		/// <summary>
		/// Gives a Java instance with no managed subclass a concrete wrapper, since the abstract
		/// base cannot be instantiated.
		/// </summary>
		public UnifiedInterstitialCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table keyed on the invoker type, so method IDs for the forwarders below are
		/// cached here and not in the abstract type's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedInterstitialCallback", typeof (UnifiedInterstitialCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler")]
		public override unsafe void OnAdClosed ()
		{
			// ()V in the key means no parameters and a void result.
			const string __id = "onAdClosed.()V";
			// Null argument buffer because the Java method takes nothing; the Java object's most
			// derived onAdClosed runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdFinished' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdFinished", "()V", "GetOnAdFinishedHandler")]
		public override unsafe void OnAdFinished ()
		{
			const string __id = "onAdFinished.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler")]
		public override unsafe void OnAdLoaded ()
		{
			const string __id = "onAdLoaded.()V";
			// This overload carries no view, unlike the onAdLoaded that UnifiedMrecCallback adds.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdShown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdShown", "()V", "GetOnAdShownHandler")]
		public override unsafe void OnAdShown ()
		{
			const string __id = "onAdShown.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler")]
		public override unsafe void OnAdClicked ()
		{
			const string __id = "onAdClicked.()V";
			// Parameterless click notice; the overload below carries a click-track listener.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public override unsafe void OnAdClicked (global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p0)
		{
			// Both click overloads share the Java name onAdClicked, so only the signature in this
			// key picks this one.
			const string __id = "onAdClicked.(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Borrowed listener handle or Java null; the cast requires the listener object to
				// derive from Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, keeping the listener alive for the whole
				// call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdExpired' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
		public override unsafe void OnAdExpired ()
		{
			const string __id = "onAdExpired.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdInfoRequested' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
		public override unsafe void OnAdInfoRequested (global::Android.OS.Bundle? p0)
		{
			const string __id = "onAdInfoRequested.(Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Bundle is passed by reference, not copied, so Java works on the same object
				// that p0 wraps.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
		[global::Android.Runtime.Register ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
		public override unsafe void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError? p0)
		{
			const string __id = "onAdLoadFailed.(Lcom/galvono/ads/LoadingError;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null error is passed on as Java null rather than rejected.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='onAdShowFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
		public override unsafe void OnAdShowFailed ()
		{
			const string __id = "onAdShowFailed.()V";
			// Takes no arguments, so there is nothing to convert or release.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitialCallback']/method[@name='printError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public override unsafe void PrintError (string? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "printError.(Ljava/lang/String;Ljava/lang/Object;)V";
			// Copies the managed message into a new Java string whose local reference is deleted
			// in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The second argument is a plain Java object handle borrowed from p1, or Java
				// null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string's local reference on every path, including when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
