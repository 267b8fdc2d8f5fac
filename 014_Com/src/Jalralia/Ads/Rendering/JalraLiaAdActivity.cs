/*
 * Binds the Java activity class com.jalralia.ads.rendering.JalraLiaAdActivity as a subclass of
 * Android's Activity. Its static properties read and write Java static fields of that class, three
 * of type Map and two of type Integer. Every access converts between JNI references and managed
 * dictionaries or Integer objects and keeps no managed-side cache. The static method A passes one
 * object to the Java static method a. OnStop is an overridable callback, and its n_OnStop entry
 * point routes the Java call to the managed peer.
 */
using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;


namespace Com.Jalralia.Ads.Rendering {
	[global::Android.Runtime.Register ("com/jalralia/ads/rendering/JalraLiaAdActivity", DoNotGenerateAcw=true)]
	public class JalraLiaAdActivity : Android.App.Activity {
		[Register ("b")]
		public static global::System.Collections.IDictionary? B {
			get {
				// Each get reads the Java field again and wraps the returned local reference, with
				// the wrapper taking ownership of it.
				var __peer = _members.StaticFields.GetObjectValue ("b.Ljava/util/Map;");
				return JavaDictionary.FromJniHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The dictionary is turned into a temporary local reference for the store; the
				// finally block deletes it, and the Java field keeps its own reference.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("b.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("c")]
		public static global::System.Collections.IDictionary? C {
			get {
				var __peer = _members.StaticFields.GetObjectValue ("c.Ljava/util/Map;");
				return JavaDictionary.FromJniHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("c.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("d")]
		public static global::Java.Lang.Integer? D {
			get {
				var __peer = _members.StaticFields.GetObjectValue ("d.Ljava/lang/Integer;");
				// The returned Integer takes ownership of the local reference, so callers do not
				// release it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is stored through a temporary local reference that is deleted
				// afterwards, the same pattern the map setters use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("d.Ljava/lang/Integer;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("e")]
		public static global::System.Collections.IDictionary? E {
			get {
				var __peer = _members.StaticFields.GetObjectValue ("e.Ljava/util/Map;");
				return JavaDictionary.FromJniHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("e.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("f")]
		public static global::Java.Lang.Integer? F {
			get {
				var __peer = _members.StaticFields.GetObjectValue ("f.Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("f.Ljava/lang/Integer;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr class_ref {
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
		/// Binds to an existing Java activity handle without creating a new Java object.
		/// </summary>
		protected JalraLiaAdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe JalraLiaAdActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() makes a managed subclass be created as its own registered Java class,
				// so that Java calls can reach its overrides.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalralia/ads/rendering/JalraLiaAdActivity", typeof (JalraLiaAdActivity));

		/// <summary>
		/// Calls the Java static method a with one Object argument; a null p0 is sent as a zero
		/// handle, and KeepAlive holds the wrapper until the call returns.
		/// </summary>
		[Register ("a", "(Ljava/lang/Object;)V", "")]
		public static unsafe void A (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("a.(Ljava/lang/Object;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			// The delegate wrapping n_OnStop is created on first use and kept in cb_onStop.
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			// Java's onStop call arrives here; the activity peer is found without taking
			// ownership, and the call dispatches virtually, so managed overrides run.
			global::Com.Jalralia.Ads.Rendering.JalraLiaAdActivity? __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Rendering.JalraLiaAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register names GetOnStopHandler as the handler getter for onStop; the default body
		/// forwards to the Java implementation with no arguments.
		/// </summary>
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.()V", this, null);
		}

	}
}
