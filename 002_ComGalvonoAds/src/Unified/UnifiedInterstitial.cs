/*
 * Maps the Java UnifiedInterstitial class onto an abstract managed class and adds an internal
 * concrete subclass used to wrap Java instances of it. The abstract class either wraps an existing
 * Java reference or, in its parameterless constructor, creates a new Java object and attaches it.
 * The invoker forwards Show, Load and OnDestroy to the Java implementation through a static table
 * of cached lookups. Parameters typed as plain Java.Lang.Object get temporary local references
 * that are deleted once the call returns.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.OS;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedInterstitial", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"NetworkRequestParams"})]
	public abstract class UnifiedInterstitial : global::Com.Galvono.Ads.Unified.UnifiedFullscreenAd {
		// JNI handle of this type's Java class; new hides the parent's member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Points the base object at this type's Java class rather than the parent's.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a Java object already exists; the ownership value decides how the given
		// reference is kept.
		protected UnifiedInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedInterstitial", typeof (UnifiedInterstitial));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']/constructor[@name='UnifiedInterstitial' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedInterstitial () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass create an instance of its own Java class
			// instead of this abstract one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Hands the new local reference to the object, so this method does not free it itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction only after the handle is attached; the start, attach and
			// finish steps must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedInterstitial", DoNotGenerateAcw=true)]
	internal class UnifiedInterstitialInvoker : global::Com.Galvono.Ads.Unified.UnifiedInterstitial {

		public UnifiedInterstitialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed on the invoker type, resolving the same Java class as the abstract
		/// type's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedInterstitial", typeof (UnifiedInterstitialInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedFullscreenAdCallback']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
		public override unsafe void Show (global::Android.App.Activity? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V";
			// The callback is typed Java.Lang.Object, so a fresh local reference is made for it
			// and deleted after the call.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The activity's own handle is borrowed; null becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The callback's local reference is deleted even if the Java call throws; the
				// activity only needs to stay reachable.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdParams'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback']]"
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			const string __id = "load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V";
			// One new local reference per Object-typed argument. The finally block deletes all
			// three, so a change to the parameters must keep both lists in step.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedInterstitial']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			// Forwards teardown to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
		}

	}
}
