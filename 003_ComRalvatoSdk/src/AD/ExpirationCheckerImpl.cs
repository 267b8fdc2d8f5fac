/*
 * Lets C# call a Java class with two operations and lets a C# subclass override them for calls
 * made from Java. DecodeHeaderDate turns a header string into a boxed Java Long, which can be
 * null. Schedule takes Headers and a Runnable and returns a Disposable. Each operation works in
 * two directions: calls from C# go to Java through _members, and calls from Java reach the
 * override through a static n_ callback whose delegate is created on first use. A string argument
 * is copied into a temporary Java string that is freed after the call, while object arguments pass
 * their existing handles and are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/ExpirationCheckerImpl", DoNotGenerateAcw=true)]
    public class ExpirationCheckerImpl : global::Java.Lang.Object, global::Com.Ralvato.Sdk.AD.IExpirationChecker {

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object reference; transfer decides whether this wrapper owns it.
        /// </summary>
        protected ExpirationCheckerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the delegate for decodeHeaderDate callbacks; it is created only when Java first
        /// calls an override.
        /// </summary>
        static	Delegate cb_decodeHeaderDate_Ljava_lang_String_;
        static	Delegate GetDecodeHeaderDate_Ljava_lang_String_Handler ()
        {
            if (cb_decodeHeaderDate_Ljava_lang_String_ == null)
                cb_decodeHeaderDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DecodeHeaderDate_Ljava_lang_String_);
            return cb_decodeHeaderDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Java to C#: the Java string is copied into a managed string, the override is called, and
        /// the returned Long is handed back to Java as a new local reference.
        /// </summary>
        static IntPtr n_DecodeHeaderDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DecodeHeaderDate (value));
        }

#pragma warning disable 0169
        /// <summary>
        /// Binds the method to the Java name and signature (String in, Long out) and to its handler
        /// getter.
        /// </summary>
        [Register ("decodeHeaderDate", "(Ljava/lang/String;)Ljava/lang/Long;", "GetDecodeHeaderDate_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Long? DecodeHeaderDate (string? value)
        {
            // Creates a Java string local reference holding a copy of value, for the length of
            // this call.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decodeHeaderDate.(Ljava/lang/String;)Ljava/lang/Long;", this, __args);
                // Can return null when the Java method returns null; otherwise the wrapper takes
                // ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs in finally so the temporary string reference is freed even when the Java
                // call throws; without it, repeated calls would fill the JNI local reference
                // table.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for schedule callbacks; the PPLL_L delegate shape carries the JNI
        /// environment, this, two object arguments and an object result.
        /// </summary>
        static	Delegate cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_;
        static	Delegate GetSchedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_Handler ()
        {
            if (cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ == null)
                cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_);
            return cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Java to C#: Headers and the Runnable are both wrapped with DoNotTransfer, so the Java
        /// caller still owns its references, and the Disposable the override returns goes back to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_Schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_onExpire)
        {
            global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Ralvato.Sdk.Net.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable? onExpire = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_onExpire, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Schedule (headers, onExpire));
        }

#pragma warning disable 0169
        [Register ("schedule", "(Lcom/ralvato/sdk/net/Headers;Ljava/lang/Runnable;)Lcom/ralvato/sdk/util/Disposable;", "GetSchedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_Handler")]
        public virtual unsafe global::Com.Ralvato.Sdk.Util.IDisposable? Schedule (global::Com.Ralvato.Sdk.Net.Headers? headers, global::Java.Lang.IRunnable? onExpire)
        {
            try {
                // One slot for each argument, in the order of the Java parameters: Headers first,
                // then the Runnable.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : headers.Handle);
                // Reaching Handle requires the Runnable implementation to derive from
                // Java.Lang.Object; any other implementation fails this cast with
                // InvalidCastException.
                __args [1] = new JniArgumentValue ((onExpire == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onExpire).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("schedule.(Lcom/ralvato/sdk/net/Headers;Ljava/lang/Runnable;)Lcom/ralvato/sdk/util/Disposable;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments stay reachable until Java returns, so neither handle is freed
                // while the call is still running.
                global::System.GC.KeepAlive (headers);
                global::System.GC.KeepAlive (onExpire);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Descriptor keyed by the JNI class name that every call in this class goes through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/ExpirationCheckerImpl", typeof (ExpirationCheckerImpl));
    }
}
