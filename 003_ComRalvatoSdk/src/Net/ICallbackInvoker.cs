/*
 * Lets managed code hold and call a Java object that implements the Callback interface, and
 * carries calls from Java into managed implementations. Construction first checks that the handle
 * is an instance of the interface, then keeps a global reference to the object's concrete class.
 * Each outgoing call resolves its method ID against that class once per wrapper, then passes its
 * arguments as raw handles, with null becoming a Java null. Incoming calls arrive through the
 * static n_ methods, which wrap the raw handles without taking ownership and forward to the
 * managed ICallback.
 */
using System;
using Android.Runtime;

namespace Com.Ralvato.Sdk.Net {
	/// <summary>
	/// Binds the Java interface com/ralvato/sdk/net/Callback to ICallback. DoNotGenerateAcw means no
	/// Java class is produced for this type. It only wraps Java objects that already implement
	/// Callback.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Net.ICallback {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Callback", typeof (ICallbackInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; method IDs are looked up against it, so it must stay valid until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static ICallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle whose object does not implement
			// the interface throws InvalidCastException before any wrapper state exists.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.net.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a repeated Dispose skips the
			// delete; ThresholdClass returns zero afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame; it is promoted to a global one for the wrapper's lifetime, and the local one
			// is freed at once so it does not hold a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_Handler ()
		{
			// Builds the marshaling delegate on first request and reuses it afterwards; the static
			// field keeps the delegate reachable while native code may still call through it.
			if (cb_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_ == null)
				cb_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_);
			return cb_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_;
		}

		static void n_OnFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Entry point for Java calling onFailure: each handle belongs to the Java caller, so
			// DoNotTransfer wraps it without taking over or releasing the reference.
			global::Com.Ralvato.Sdk.Net.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.ICall p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_;
		public unsafe void OnFailure (global::Com.Ralvato.Sdk.Net.ICall p0, global::Java.Lang.Exception p1)
		{
			// The method ID is resolved once per wrapper on the concrete class; zero marks it as
			// not yet looked up.
			if (id_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/ralvato/sdk/net/Call;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The exception is passed by its Throwable handle; a null argument becomes
			// IntPtr.Zero, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_, __args);
		}

		static Delegate cb_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_;
#pragma warning disable 0169
		static Delegate GetOnResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_Handler ()
		{
			if (cb_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_ == null)
				cb_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_);
			return cb_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_;
		}

		static void n_OnResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Ralvato.Sdk.Net.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.ICall p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.Response p1 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_;
		public unsafe void OnResponse (global::Com.Ralvato.Sdk.Net.ICall p0, global::Com.Ralvato.Sdk.Net.Response p1)
		{
			// Same lazy lookup and argument passing as OnFailure, with the Response handle in the
			// second slot.
			if (id_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_ == IntPtr.Zero)
				id_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/ralvato/sdk/net/Call;Lcom/ralvato/sdk/net/Response;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_, __args);
		}

	}
}
