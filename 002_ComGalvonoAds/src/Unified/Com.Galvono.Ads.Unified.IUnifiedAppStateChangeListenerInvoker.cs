/*
 * Wraps a Java object that implements UnifiedAppStateChangeListener so .NET code can call it, and
 * routes Java calls of onAppStateChanged to a managed implementation. The constructor checks the
 * handle's type and keeps a global reference to the object's runtime class, which Dispose
 * releases. OnAppStateChanged looks up the Java method ID once per instance and calls it through
 * JNI. The static n_ method and its cached delegate carry calls the other way, turning raw handles
 * into managed objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAppStateChangeListener']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedAppStateChangeListener", DoNotGenerateAcw=true)]
	internal class IUnifiedAppStateChangeListenerInvoker : global::Java.Lang.Object, IUnifiedAppStateChangeListener {

		/// <summary>
		/// The peer member table is keyed by the interface name, so java_class_ref resolves to the
		/// interface's class, not the object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedAppStateChangeListener", typeof (IUnifiedAppStateChangeListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a global reference to the wrapped object's concrete class. It is set in the
		/// constructor and returned by ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public static IUnifiedAppStateChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnifiedAppStateChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface, so a wrong cast fails
			// here with the Java class name rather than at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.galvono.ads.unified.UnifiedAppStateChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a second Dispose does not delete the same global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedAppStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid beyond this
			// JNI frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z;
#pragma warning disable 0169
		static Delegate GetOnAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_ZHandler ()
		{
			// The delegate is built on the first request and reused afterwards.
			if (cb_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z == null)
				cb_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z);
			return cb_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z;
		}

		static void n_OnAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IUnifiedAppStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.App.AppState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAppStateChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z;
		public unsafe void OnAppStateChanged (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Utils.App.AppState? p1, bool p2)
		{
			// The method ID is resolved against the object's own class on the first call only,
			// then cached in this instance.
			if (id_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z == IntPtr.Zero)
				id_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z = JNIEnv.GetMethodID (class_ref, "onAppStateChanged", "(Landroid/app/Activity;Lcom/galvono/ads/utils/app/AppState;Z)V");
			// Three JNI arguments, in the Java signature's order: Activity, AppState, boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod ( Handle, id_onAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_Z, __args);
		}
	}
}
