/*
 * Lets C# call any Java object that implements the ExpirationChecker interface through
 * IExpirationChecker. The constructor checks the handle against the interface and then keeps a
 * global reference to the object's own class. That class reference is used to look up the schedule
 * method ID on first call and cache it for this instance. Dispose frees the reference, and the
 * static callback handles Java calls into a C# implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/ExpirationChecker", DoNotGenerateAcw=true)]
    internal class IExpirationCheckerInvoker : global::Java.Lang.Object, IExpirationChecker {
        /// <summary>
        /// Global reference to the concrete class of the wrapped object, valid until Dispose sets
        /// it to zero.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// The interface class, used only to check handles in Validate.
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

        public static Com.Ralvato.Sdk.AD.IExpirationChecker? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.AD.IExpirationChecker> (handle, transfer);
        }

        /// <summary>
        /// Rejects, before the base constructor takes the handle, any object that does not
        /// implement ExpirationChecker, and reports its actual class name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.ad.ExpirationChecker"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and clears it, so a second Dispose skips the
        /// delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the local class reference to a global one, because a local reference would
        /// expire once the current JNI frame ends.
        /// </summary>
        public IExpirationCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static	Delegate cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_;
        static	Delegate GetSchedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_Handler ()
        {
            if (cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ == null)
                cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_);
            return cb_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Java to C#: both arguments are wrapped without taking ownership, and the returned
        /// Disposable is sent back to Java as a new local reference.
        /// </summary>
        static IntPtr n_Schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Ralvato.Sdk.AD.IExpirationChecker __this = global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.AD.IExpirationChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Ralvato.Sdk.Net.Headers? p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Headers> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
        }

        /// <summary>
        /// Method ID cached per instance after the first lookup against this object's class.
        /// </summary>
        IntPtr id_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_;
        public unsafe global::Com.Ralvato.Sdk.Util.IDisposable? Schedule (global::Com.Ralvato.Sdk.Net.Headers? p0, global::Java.Lang.IRunnable? p1)
        {
            if (id_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/ralvato/sdk/net/Headers;Ljava/lang/Runnable;)Lcom/ralvato/sdk/util/Disposable;");
            // Two argument slots in Java parameter order, Headers first and then the Runnable.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Returns null when the Java method returns null; otherwise the wrapper takes over the
            // returned local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Descriptor keyed by the interface's JNI name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/ExpirationChecker", typeof (IExpirationCheckerInvoker));
    }
}
