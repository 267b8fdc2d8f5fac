/*
 * Wraps a Java object implementing Interceptor$Chain so managed code can read the current request,
 * the call and two timeout values, and can call proceed with a request to get a response.
 * Construction checks the handle's type before the base constructor runs, keeps a global reference
 * to the object's concrete class, and resolves each method ID on first use. Object results come
 * back as local references whose ownership passes to the returned wrapper, while the two timeout
 * getters return the Java long directly. The static n_ methods carry calls the other way, from
 * Java into a managed chain.
 */
using System;
using Android.Runtime;

namespace Com.Ralvato.Sdk.Net {
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Interceptor$Chain", DoNotGenerateAcw=true)]
	internal class IInterceptorChainInvoker : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Net.IInterceptorChain {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Interceptor$Chain", typeof (IInterceptorChainInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class; all five method IDs below are
		/// resolved against it.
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

		public static IInterceptorChain GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterceptorChain> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a Chain throws here, before the base constructor stores
			// it.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.net.Interceptor.Chain"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference created in the constructor; zeroing it makes a second
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public IInterceptorChainInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class's local reference to a global one so it outlives the current JNI
			// call, then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_call;
#pragma warning disable 0169
		static Delegate GetCallHandler ()
		{
			// Lazily creates and caches the delegate that marshals Java calls of call() into
			// n_Call.
			if (cb_call == null)
				cb_call = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Call);
			return cb_call;
		}

		static IntPtr n_Call (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptorChain __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference, which the Java
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Call ());
		}
#pragma warning restore 0169

		IntPtr id_call;
		public unsafe global::Com.Ralvato.Sdk.Net.ICall Call ()
		{
			if (id_call == IntPtr.Zero)
				id_call = JNIEnv.GetMethodID (class_ref, "call", "()Lcom/ralvato/sdk/net/Call;");
			try {
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// returned wrapper, which releases it, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_connectTimeoutMillis;
#pragma warning disable 0169
		static Delegate GetConnectTimeoutMillisHandler ()
		{
			if (cb_connectTimeoutMillis == null)
				cb_connectTimeoutMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ConnectTimeoutMillis);
			return cb_connectTimeoutMillis;
		}

		static long n_ConnectTimeoutMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptorChain __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive result needs no handle conversion; the long passes straight back to
			// Java.
			return __this.ConnectTimeoutMillis ();
		}
#pragma warning restore 0169

		IntPtr id_connectTimeoutMillis;
		public unsafe long ConnectTimeoutMillis ()
		{
			if (id_connectTimeoutMillis == IntPtr.Zero)
				id_connectTimeoutMillis = JNIEnv.GetMethodID (class_ref, "connectTimeoutMillis", "()J");
			try {
				// The J signature maps to CallLongMethod, which returns a 64-bit value with no
				// wrapper or reference to manage.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_connectTimeoutMillis);
			} finally {
			}
		}

		static Delegate cb_proceed_Lcom_ralvato_sdk_net_Request_;
#pragma warning disable 0169
		static Delegate GetProceed_Lcom_ralvato_sdk_net_Request_Handler ()
		{
			if (cb_proceed_Lcom_ralvato_sdk_net_Request_ == null)
				cb_proceed_Lcom_ralvato_sdk_net_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Proceed_Lcom_ralvato_sdk_net_Request_);
			return cb_proceed_Lcom_ralvato_sdk_net_Request_;
		}

		static IntPtr n_Proceed_Lcom_ralvato_sdk_net_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptorChain __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request handle stays owned by the Java caller, hence DoNotTransfer.
			global::Com.Ralvato.Sdk.Net.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Response from the managed chain goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Proceed (p0));
		}
#pragma warning restore 0169

		IntPtr id_proceed_Lcom_ralvato_sdk_net_Request_;
		public unsafe global::Com.Ralvato.Sdk.Net.Response Proceed (global::Com.Ralvato.Sdk.Net.Request p0)
		{
			if (id_proceed_Lcom_ralvato_sdk_net_Request_ == IntPtr.Zero)
				id_proceed_Lcom_ralvato_sdk_net_Request_ = JNIEnv.GetMethodID (class_ref, "proceed", "(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Response;");
			JValue* __args = stackalloc JValue [1];
			// A null request is passed to Java as a null reference; the Response handle that comes
			// back is owned by the returned wrapper.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_proceed_Lcom_ralvato_sdk_net_Request_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_readTimeoutMillis;
#pragma warning disable 0169
		static Delegate GetReadTimeoutMillisHandler ()
		{
			if (cb_readTimeoutMillis == null)
				cb_readTimeoutMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ReadTimeoutMillis);
			return cb_readTimeoutMillis;
		}

		static long n_ReadTimeoutMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptorChain __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTimeoutMillis ();
		}
#pragma warning restore 0169

		IntPtr id_readTimeoutMillis;
		public unsafe long ReadTimeoutMillis ()
		{
			if (id_readTimeoutMillis == IntPtr.Zero)
				id_readTimeoutMillis = JNIEnv.GetMethodID (class_ref, "readTimeoutMillis", "()J");
			try {
				// Same pattern as ConnectTimeoutMillis, with its own cached method ID.
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_readTimeoutMillis);
			} finally {
			}
		}

		static Delegate cb_request;
#pragma warning disable 0169
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Request);
			return cb_request;
		}

		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptorChain __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request ());
		}
#pragma warning restore 0169

		IntPtr id_request;
		public unsafe global::Com.Ralvato.Sdk.Net.Request Request ()
		{
			if (id_request == IntPtr.Zero)
				id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lcom/ralvato/sdk/net/Request;");
			try {
				// Returns the chain's current Request; the local reference from Java is handed to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Request> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_request), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
