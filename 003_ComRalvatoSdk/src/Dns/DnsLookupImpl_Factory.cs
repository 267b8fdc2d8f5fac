/*
 * Wraps the Java provider class com/ralvato/sdk/dns/DnsLookupImpl_Factory, which yields a
 * DnsLookupImpl from get. The typed Get calls the Java method directly and wraps its result. The
 * explicit IProvider.Get hands the same object back as a plain Java.Lang.Object, so the factory
 * works wherever an IProvider is expected.
 */
using System;
using Android.Runtime;
using Com.Ralvato.Sdk.Inject;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Ralvato.Sdk.Dns
{
    [Register("com/ralvato/sdk/dns/DnsLookupImpl_Factory", DoNotGenerateAcw = true)]
    public sealed unsafe class DnsLookupImpl_Factory : Object, IProvider
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/dns/DnsLookupImpl_Factory", typeof(DnsLookupImpl_Factory));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal DnsLookupImpl_Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DnsLookupImpl_Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            var o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The class is sealed, so the Java method is called without virtual dispatch; the wrapper
        /// takes ownership of the returned local reference.
        /// </summary>
        [Register("get", "()Lcom/ralvato/sdk/dns/DnsLookupImpl;", "")]
        public DnsLookupImpl Get()
        {
            return Object.GetObject<DnsLookupImpl>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("get.()Lcom/ralvato/sdk/dns/DnsLookupImpl;", this, null)
                                                      .Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Routes the untyped IProvider call through the typed Get and casts the result to
        /// Java.Lang.Object.
        /// </summary>
        Object IProvider.Get()
        {
            return global::Java.Interop.JavaObjectExtensions.JavaCast<Object>(Get());
        }
    }
}
