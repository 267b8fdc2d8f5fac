/*
 * UnifiedNative is the managed peer of an abstract, generic Java class that derives from
 * UnifiedAd. A C# subclass gets its Java instance through the parameterless constructor.
 * UnifiedNativeInvoker wraps Java instances that have no managed subclass and forwards Load and
 * OnDestroy to their Java implementations. Both types map to the same Java class name but keep
 * separate member tables.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvono.Ads.Unified {

	[global::Android.Runtime.RegisterAttribute ("com/galvono/ads/unified/UnifiedNative", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"NetworkRequestParams"})]
	public abstract class UnifiedNative : global::Com.Galvono.Ads.Unified.UnifiedAd {

		// Hides the base class_ref, so code in this type gets the JNI class handle of
		// UnifiedNative rather than of UnifiedAd.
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

		// The runtime uses this constructor to wrap an existing Java reference instead of creating
		// a new Java object.
		protected UnifiedNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe UnifiedNative () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first, and making a
			// second Java instance would orphan the first one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class; SetHandle sits between the two steps so the peer is bound before
			// FinishCreateInstance runs the Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/galvono/ads/unified/UnifiedNative", typeof (UnifiedNative));
	}

	[global::Android.Runtime.RegisterAttribute ("com/galvono/ads/unified/UnifiedNative", DoNotGenerateAcw=true)]
	internal class UnifiedNativeInvoker : UnifiedNative {

		public UnifiedNativeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/galvono/ads/unified/UnifiedNative", typeof (UnifiedNativeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			// The three Object arguments get fresh local references, which the finally block
			// deletes; p0 is passed by its existing handle and needs no cleanup.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
			// Arguments must stay in the Java order: Activity, UnifiedAdParams, Object, then
			// UnifiedAdCallback.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, __args);
			} finally {
				// These run even if Java throws: the local references are released, and the
				// managed arguments are kept alive until the call has fully returned.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			// Forwards to the wrapped object's Java onDestroy with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
		}

	}
}
