/*
 * Wraps the Java class com/ralvato/sdk/ad/AdRequestInterceptor, which implements the SDK's network
 * Interceptor interface, so managed code can create it and call intercept. Intercept passes the
 * chain handle to the Java method and wraps the returned Response, while n_Intercept and its
 * cached handler delegate carry Java calls into a managed subclass that overrides Intercept.
 */
using System;
using Android.Runtime;
using Com.Ralvato.Sdk.Net;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD
{
    [Register("com/ralvato/sdk/ad/AdRequestInterceptor", DoNotGenerateAcw = true)]
    public class AdRequestInterceptor : Java.Lang.Object, IInterceptor
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/ad/AdRequestInterceptor", typeof(AdRequestInterceptor));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected AdRequestInterceptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AdRequestInterceptor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When the Java side created the object and this peer is only being attached, no new
            // Java instance is made.
            if (Handle != IntPtr.Zero) return;
            // No arguments are passed, because the bound Java constructor has the signature ()V.
            var o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_;

#pragma warning disable 0169
        static Delegate GetIntercept_Lcom_ralvato_sdk_net_Interceptor_Chain_Handler()
        {
            if (cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ == null)
                cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_Intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_);
            return cb_intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_;
        }

        /// <summary>
        /// Wraps both the receiver and the chain without taking ownership, calls the virtual
        /// Intercept, and returns a new local reference to the Response for Java to use.
        /// </summary>
        static IntPtr n_Intercept_Lcom_ralvato_sdk_net_Interceptor_Chain_(IntPtr jnienv, IntPtr native__this, IntPtr native_chain)
        {
            		global::Com.Ralvato.Sdk.AD.AdRequestInterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.AdRequestInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Ralvato.Sdk.Net.IInterceptorChain chain = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptorChain> (native_chain, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Intercept (chain);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169
        [Register("intercept", "(Lcom/ralvato/sdk/net/Interceptor$Chain;)Lcom/ralvato/sdk/net/Response;", "GetIntercept_Lcom_ralvato_sdk_net_Interceptor_Chain_Handler")]
        public virtual unsafe global::Com.Ralvato.Sdk.Net.Response Intercept(global::Com.Ralvato.Sdk.Net.IInterceptorChain chain)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null chain is sent to Java as null; otherwise the chain must be a
                // Java.Lang.Object so that its handle can be read.
                __args [0] = new JniArgumentValue (chain == null ? IntPtr.Zero : ((Java.Lang.Object) chain).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("intercept.(Lcom/ralvato/sdk/net/Interceptor$Chain;)Lcom/ralvato/sdk/net/Response;", this, __args);
                // Takes ownership of the returned local reference; a Java null Response comes back
                // as null.
                return GetObject<global::Com.Ralvato.Sdk.Net.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the chain wrapper alive until the Java call has returned.
                GC.KeepAlive(chain);
            }
        }
    }
}
