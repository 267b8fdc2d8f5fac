/*
 * Lets C# call a Java object that implements the marketplace-initialized listener interface, and
 * lets Java reach a managed implementation of that interface. The constructor checks the handle
 * against the interface and caches a global reference to the object's concrete Java class.
 * OnBelverixMarketplaceInitialized looks up the Java method ID once against that class and calls
 * it through JNI. In the other direction, the static handler getter builds a delegate once; that
 * delegate turns the Java receiver and status into managed objects and calls the interface method.
 * Dispose releases the cached class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External {

	[Register ("com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener", DoNotGenerateAcw = true)]
	internal class IOnBelverixMarketplaceInitializedListenerInvoker : Java.Lang.Object, IOnBelverixMarketplaceInitializedListener {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is set in the
		/// constructor, freed in Dispose, and is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, in contrast with class_ref, which is the
		/// concrete class of the wrapped instance.
		/// </summary>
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

		public static IOnBelverixMarketplaceInitializedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnBelverixMarketplaceInitializedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base takes ownership, so a handle
		/// whose object does not implement the listener interface throws InvalidCastException
		/// instead of yielding a wrapper of the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belverix.torranor.sdk.external.OnBelverixMarketplaceInitializedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted and the field then set to zero, so a second Dispose
			// call does not delete the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBelverixMarketplaceInitializedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame.
			// Promoting it to a global reference and then deleting the local keeps the class
			// usable for later calls without leaking the local.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_;
#pragma warning disable 0169
		static Delegate GetOnBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_Handler ()
		{
			// The marshalling delegate is created on first request and kept in the static field,
			// so later requests reuse the same delegate.
			if (cb_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_ == null)
				cb_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_);
			return cb_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_;
		}

		static void n_OnBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles still belong to the Java caller, so the
			// managed wrappers must not delete them.
			IOnBelverixMarketplaceInitializedListener __this = global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.External.IOnBelverixMarketplaceInitializedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0 = global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBelverixMarketplaceInitialized (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_;
		public unsafe void OnBelverixMarketplaceInitialized (global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0)
		{
			// The method ID is resolved against class_ref on the first call and reused afterwards;
			// IntPtr.Zero means it has not been looked up yet.
			if (id_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_ == IntPtr.Zero)
				id_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_ = JNIEnv.GetMethodID (class_ref, "onBelverixMarketplaceInitialized", "(Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBelverixMarketplaceInitialized_Lcom_belverix_torranor_sdk_external_OnBelverixMarketplaceInitializedListener_BelverixInitStatus_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener", typeof (IOnBelverixMarketplaceInitializedListenerInvoker));
	}
}
