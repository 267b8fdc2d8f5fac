/*
 * Wraps a Java Interceptor so managed code can call its single intercept method, passing a chain
 * and getting a response back. The constructor rejects handles that do not implement the
 * interface, then keeps a global reference to the object's concrete class, which is used to
 * resolve the method ID on the first call. n_Intercept carries calls in the reverse direction: it
 * hands a Java call to a managed interceptor and returns its response as a local reference.
 */
using System;
using Android.Runtime;

namespace Com.Ralvato.Sdk.Net {
	/// <summary>
	/// Wraps existing Java objects implementing com/ralvato/sdk/net/Interceptor. No Java class is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Interceptor", DoNotGenerateAcw=true)]
	internal class IInterceptorInvoker : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Net.IInterceptor {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Interceptor", typeof (IInterceptorInvoker));

		/// <summary>
		/// Global class reference owned by this wrapper; Dispose releases it.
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

		public static IInterceptor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterceptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.net.Interceptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public IInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after the global copy is made, and only the
			// global one is kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_;
#pragma warning disable 0169
		static Delegate GetIntercept_Lcom_ralvato_sdk_net_Interceptor_Chain_Handler ()
		{
			// Created on first request and reused by later requests.
			if (cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ == null)
				cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_);
			return cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_;
		}

		static IntPtr n_Intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.IInterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer and
			// not released here.
			global::Com.Ralvato.Sdk.Net.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intercept (p0));
		}
#pragma warning restore 0169

		IntPtr id_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_;
		public unsafe global::Com.Ralvato.Sdk.Net.Response Intercept (global::Com.Ralvato.Sdk.Net.IInterceptorChain p0)
		{
			// Looks up intercept with the nested Interceptor$Chain signature on the concrete
			// class, once per wrapper.
			if (id_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ == IntPtr.Zero)
				id_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ = JNIEnv.GetMethodID (class_ref, "intercept", "(Lcom/ralvato/sdk/net/Interceptor$Chain;)Lcom/ralvato/sdk/net/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// The Response's local reference is transferred to the wrapper; a null chain
				// argument is sent to Java as null.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
