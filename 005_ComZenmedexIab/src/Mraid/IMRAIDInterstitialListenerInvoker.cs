/*
 * Wraps a Java object that implements the interstitial listener interface so managed code can call
 * it, and routes calls made from Java into a managed implementation. Outgoing calls go through the
 * four public methods, each of which looks up a JNI method ID on the object's concrete class on
 * first use, caches it, and invokes it with one argument. Incoming calls go through the static n_
 * handlers, which find the managed listener and argument objects and forward the call; the
 * Get…Handler methods create and cache their delegates. The constructor runs Validate before it
 * sets up class_ref, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Zenmedex.Iab.Mraid {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmedex.iab.mraid']/interface[@name='MRAIDInterstitialListener']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/mraid/MRAIDInterstitialListener", DoNotGenerateAcw=true)]
	internal class IMRAIDInterstitialListenerInvoker : global::Java.Lang.Object, global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener {
		/// <summary>
		/// Member table keyed by the Java interface name and shared by every instance; it supplies
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/mraid/MRAIDInterstitialListener", typeof (IMRAIDInterstitialListenerInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of this instance's Java object, not the
		/// interface; it is created in the constructor, deleted in Dispose, and the method IDs are
		/// looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this instance's concrete class, not the shared interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle through the base lookup; transfer states who owns
		/// the handle afterwards.
		/// </summary>
		public static new global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener> (handle, transfer);
		}


		/// <summary>
		/// Runs inside the constructor's base call, before any field is set, so an incompatible
		/// handle is rejected before any global reference is made. The exception names the Java
		/// class the object actually has.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenmedex.iab.mraid.MRAIDInterstitialListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose skips DeleteGlobalRef instead
		/// of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public IMRAIDInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until the first call to the matching Get…Handler; after that it holds the wrapped
		/// delegate.
		/// </summary>
		static Delegate cb_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper once; the _JniMarshal_PPL_V cast matches a native method taking the
		/// environment, the receiver and one object, and returning void.
		/// </summary>
		static Delegate GetMraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler ()
		{
			if (cb_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == null)
				cb_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_);
			return cb_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		}

		/// <summary>
		/// Both handles use DoNotTransfer because the Java caller keeps ownership of them. The
		/// receiver is asserted non-null, but p0 may be null when Java passes null.
		/// </summary>
		static void n_MraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MraidInterstitialHide (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; it is per instance because it is looked up against that
		/// instance's class_ref.
		/// </summary>
		IntPtr id_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		public unsafe void MraidInterstitialHide (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0)
		{
			if (id_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == IntPtr.Zero)
				id_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNIEnv.GetMethodID (class_ref, "mraidInterstitialHide", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V");
			// One JValue on the stack holds the single argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call dispatches on Handle, so whatever implementation the Java object has is the
			// one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_mraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_, __args);
		}

		/// <summary>
		/// Loaded callback: same caching and forwarding scheme as the hide callback above.
		/// </summary>
		static Delegate cb_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
#pragma warning disable 0169
		static Delegate GetMraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler ()
		{
			if (cb_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == null)
				cb_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_);
			return cb_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		}

		/// <summary>
		/// Forwards a Java loaded call to the managed listener under the same ownership rules as
		/// the hide handler.
		/// </summary>
		static void n_MraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MraidInterstitialLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		/// <summary>
		/// Calls Java mraidInterstitialLoaded with a method ID that is cached after the first
		/// lookup.
		/// </summary>
		public unsafe void MraidInterstitialLoaded (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0)
		{
			if (id_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == IntPtr.Zero)
				id_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNIEnv.GetMethodID (class_ref, "mraidInterstitialLoaded", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_mraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_, __args);
		}

		/// <summary>
		/// NoFill callback: delegate cached the same way as the others.
		/// </summary>
		static Delegate cb_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
#pragma warning disable 0169
		static Delegate GetMraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler ()
		{
			if (cb_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == null)
				cb_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_);
			return cb_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		}

		/// <summary>
		/// Forwards a Java no-fill call to the managed listener; p0 may be null.
		/// </summary>
		static void n_MraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MraidInterstitialNoFill (p0);
		}
#pragma warning restore 0169

		IntPtr id_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		/// <summary>
		/// Calls Java mraidInterstitialNoFill and caches its method ID on first use.
		/// </summary>
		public unsafe void MraidInterstitialNoFill (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0)
		{
			if (id_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == IntPtr.Zero)
				id_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNIEnv.GetMethodID (class_ref, "mraidInterstitialNoFill", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_mraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_, __args);
		}

		/// <summary>
		/// Show callback: the last of the four with the same pattern.
		/// </summary>
		static Delegate cb_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
#pragma warning disable 0169
		static Delegate GetMraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler ()
		{
			if (cb_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == null)
				cb_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_);
			return cb_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		}

		/// <summary>
		/// Forwards a Java show call to the managed listener; p0 may be null.
		/// </summary>
		static void n_MraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MraidInterstitialShow (p0);
		}
#pragma warning restore 0169

		IntPtr id_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_;
		/// <summary>
		/// Calls Java mraidInterstitialShow, looking up its method ID only when the cached value is
		/// still zero.
		/// </summary>
		public unsafe void MraidInterstitialShow (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial? p0)
		{
			if (id_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ == IntPtr.Zero)
				id_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_ = JNIEnv.GetMethodID (class_ref, "mraidInterstitialShow", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_mraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_, __args);
		}

	}
}
