/*
 * Lets managed code call a Java object that implements com/ralvato/sdk/dns/DnsLookup through the
 * IDnsLookup interface. The constructor first checks the handle really is such an object, then
 * keeps a global reference to its concrete Java class, which Dispose releases. BlockingTxt
 * resolves the method ID on that class once per instance, passes the host name as a Java string
 * and wraps the returned java.util.List as a list of TxtRecord. n_BlockingTxt carries Java calls
 * the other way into a managed IDnsLookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Dns
{
    [Register("com/ralvato/sdk/dns/DnsLookup", DoNotGenerateAcw = true)]
    internal class IDnsLookupInvoker : Java.Lang.Object, IDnsLookup
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/dns/DnsLookup", typeof(IDnsLookupInvoker));

        /// <summary>
        /// Refers to the DnsLookup interface class itself, against which Validate checks handles.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object; it stays valid across
        /// JNI calls until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        public static IDnsLookup GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IDnsLookup>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException, naming the actual Java class, when the handle is not a
        /// DnsLookup, so a wrong object fails at construction and not at the first method call.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type '{"com.ralvato.sdk.dns.DnsLookup"}'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it, so a second Dispose does not
        /// delete it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDnsLookupInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local reference from GetObjectClass is promoted to a global one and then deleted
            // at once, because a local reference would stop being valid once this JNI frame ends.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) (this)).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_blockingTxt_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetBlockingTxt_Ljava_lang_String_Handler()
        {
                    if (cb_blockingTxt_Ljava_lang_String_ == null)
                        cb_blockingTxt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_BlockingTxt_Ljava_lang_String_);
            return cb_blockingTxt_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the managed list result into a Java list and returns its local reference to the
        /// Java caller.
        /// </summary>
        static IntPtr n_BlockingTxt_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            		global::Com.Ralvato.Sdk.Dns.IDnsLookup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Dns.IDnsLookup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Ralvato.Sdk.Dns.TxtRecord>.ToLocalJniHandle (__this.BlockingTxt (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first BlockingTxt call, which then looks the method up on the object's
        /// concrete class and reuses that ID afterwards.
        /// </summary>
        IntPtr id_blockingTxt_Ljava_lang_String_;
        public unsafe global::System.Collections.Generic.IList<global::Com.Ralvato.Sdk.Dns.TxtRecord> BlockingTxt(string p0)
        {
            if (id_blockingTxt_Ljava_lang_String_ == IntPtr.Zero)
                id_blockingTxt_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "blockingTxt", "(Ljava/lang/String;)Ljava/util/List;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // The result is wrapped as a list of TxtRecord and takes ownership of the returned
            // local reference.
            var __rm = global::Android.Runtime.JavaList<global::Com.Ralvato.Sdk.Dns.TxtRecord>.FromJniHandle (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_blockingTxt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }
    }
}
