/*
 * Wraps the abstract Java class com/ralvato/sdk/dns/TxtRecord, a record made of a data string and
 * an integer ttl. Create calls the Java static factory to build one. The abstract Data and Ttl
 * methods are tied to Java through their handlers, so managed subclasses can implement them and
 * Java calls reach those overrides. TxtRecordInvoker is the concrete class the runtime uses to
 * wrap a Java TxtRecord that has no managed subclass; it forwards Data and Ttl to the Java
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Dns
{
    [Register("com/ralvato/sdk/dns/TxtRecord", DoNotGenerateAcw = true)]
    public abstract unsafe class TxtRecord : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/dns/TxtRecord", typeof(TxtRecord));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected TxtRecord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public TxtRecord() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            var o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Uses the static Java factory, since the abstract class cannot be constructed directly
        /// with values; the string local reference is freed in finally.
        /// </summary>
        [Register("create", "(Ljava/lang/String;I)Lcom/ralvato/sdk/dns/TxtRecord;", "")]
        public static TxtRecord Create(string data, int ttl)
        {
            var native_data = JNIEnv.NewString(data);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(ttl);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;I)Lcom/ralvato/sdk/dns/TxtRecord;", __args);
                // The Java class returned by the factory decides which managed wrapper is created;
                // this method only types it as TxtRecord.
                return Java.Lang.Object.GetObject<TxtRecord>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        static Delegate cb_data;

        [Register("data", "()Ljava/lang/String;", "GetDataHandler")]
        public abstract string Data();

        static Delegate GetDataHandler()
        {
            if (cb_data == null) cb_data = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_Data);
            return cb_data;
        }

        /// <summary>
        /// Returns the managed Data result to Java as a new Java string local reference.
        /// </summary>
        static IntPtr n_Data(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TxtRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Data());
        }

        static Delegate cb_ttl;

        [Register("ttl", "()I", "GetTtlHandler")]
        public abstract int Ttl();

        static Delegate GetTtlHandler()
        {
            if (cb_ttl == null) cb_ttl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_Ttl);
            return cb_ttl;
        }

        /// <summary>
        /// Carries Java calls to ttl into a managed override and returns its value unchanged.
        /// </summary>
        static int n_Ttl(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<TxtRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Ttl();
        }
    }

    /// <summary>
    /// Shares the Java class name with TxtRecord but is concrete, so an object returned from Java
    /// can be wrapped even though TxtRecord is abstract.
    /// </summary>
    [Register("com/ralvato/sdk/dns/TxtRecord", DoNotGenerateAcw = true)]
    internal class TxtRecordInvoker : TxtRecord
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/dns/TxtRecord", typeof(TxtRecordInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        public TxtRecordInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }


        [Register("data", "()Ljava/lang/String;", "GetDataHandler")]
        public override unsafe string Data()
        {
            // Calls the Java implementation of data, then converts the returned Java string to a
            // C# string and releases its local reference.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("data.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("ttl", "()I", "GetTtlHandler")]
        public override unsafe int Ttl()
        {
            // Returns the Java ttl value without any conversion or range check.
            return _members.InstanceMethods.InvokeAbstractInt32Method("ttl.()I", this, null);
        }
    }
}
