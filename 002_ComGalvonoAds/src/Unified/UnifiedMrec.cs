/*
 * Maps the Java UnifiedMrec class, a view ad with one Java type parameter recorded by attribute,
 * onto an abstract managed class. An internal concrete subclass wraps Java instances of it. The
 * abstract class either wraps an existing Java reference or creates a new Java object in its
 * parameterless constructor. The invoker forwards Load and OnDestroy to the Java implementation
 * through cached method lookups. Object-typed arguments become temporary local references that are
 * deleted after the call.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrec']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedMrec", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"NetworkRequestParams"})]
	public abstract class UnifiedMrec : global::Com.Galvono.Ads.Unified.UnifiedViewAd {
		// Hides the parent view ad's class handle so this type reports its own Java class.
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

		// Wraps an existing Java reference under the given ownership rule.
		protected UnifiedMrec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedMrec", typeof (UnifiedMrec));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrec']/constructor[@name='UnifiedMrec' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedMrec () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so one managed object never
			// gets a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Start, attach the handle, finish: FinishCreateInstance runs on the object whose
			// handle SetHandle has just set, so this order must be kept.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrec']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedMrec", DoNotGenerateAcw=true)]
	internal class UnifiedMrecInvoker : global::Com.Galvono.Ads.Unified.UnifiedMrec {

		public UnifiedMrecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Table keyed on the invoker type; the forwarders below resolve their method IDs through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedMrec", typeof (UnifiedMrecInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrec']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdParams'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback']]"
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			const string __id = "load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V";
			// Each Object-typed argument gets a new local reference, and a null argument gives a
			// zero handle that Java reads as null.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The activity handle is borrowed, unlike the three arguments after it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the three local references in the order they were made, whether or not
				// Load threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps all four wrappers reachable until Java has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrec']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			// Forwards teardown to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
		}

	}
}
