/*
 * Lets C# call any Java object that implements the BeaconTracker interface through IBeaconTracker.
 * The constructor checks that the handle really implements the interface, then pins the object's
 * own runtime class with a global reference. Method IDs are looked up against that class on first
 * use, cached per instance, and invoked with CallObjectMethod. Dispose frees the class reference
 * before the base releases the object. The static n_ callbacks carry calls the other way, from
 * Java to a C# implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/BeaconTracker", DoNotGenerateAcw=true)]
    internal class IBeaconTrackerInvoker : global::Java.Lang.Object, IBeaconTracker {
        /// <summary>
        /// Global reference to the wrapped object's concrete class rather than the interface, used
        /// for the method ID lookups; it is set to zero after Dispose.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// The interface class itself, which Validate uses only to check instances.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the per-instance concrete class, unlike the Impl bindings, which report the
        /// shared class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for a handle; transfer decides whether the caller's
        /// reference is handed over.
        /// </summary>
        public static Com.Ralvato.Sdk.AD.IBeaconTracker? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.AD.IBeaconTracker> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement
        /// BeaconTracker is rejected before any wrapper takes it over; the exception names the
        /// object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.ad.BeaconTracker"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference only while it is non-zero and then clears it, so calling
        /// Dispose twice does not delete it twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only within the current JNI
        /// frame, so it is promoted to a global reference for the life of the wrapper and the local
        /// one is deleted.
        /// </summary>
        public IBeaconTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static	Delegate cb_track_Ljava_lang_Iterable_;
        static	Delegate GetTrack_Ljava_lang_Iterable_Handler ()
        {
            if (cb_track_Ljava_lang_Iterable_ == null)
                cb_track_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Track_Ljava_lang_Iterable_);
            return cb_track_Ljava_lang_Iterable_;
        }

        /// <summary>
        /// Java to C#: finds the managed implementation for native__this, wraps the Iterable
        /// without taking ownership, and returns the Flow as a new local reference.
        /// </summary>
        static IntPtr n_Track_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Ralvato.Sdk.AD.IBeaconTracker __this = global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.AD.IBeaconTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.IIterable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Track (p0));
        }

        /// <summary>
        /// Per-instance cache of the method ID, looked up against this object's class on the first
        /// call to Track and reused after that.
        /// </summary>
        IntPtr id_track_Ljava_lang_Iterable_;
        public unsafe global::Com.Ralvato.Sdk.Flow.Flow Track (global::Java.Lang.IIterable? p0)
        {
            if (id_track_Ljava_lang_Iterable_ == IntPtr.Zero)
                id_track_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The Flow wrapper takes over the returned local reference; the ! asserts a non-null
            // result.
            return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_track_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        static	Delegate cb_track_arrayLjava_lang_String_;
        static	Delegate GetTrack_arrayLjava_lang_String_Handler ()
        {
            if (cb_track_arrayLjava_lang_String_ == null)
                cb_track_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Track_arrayLjava_lang_String_);
            return cb_track_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Java to C#: the String[] argument is copied into a managed array, and after Track
        /// returns, the contents are copied back so the Java caller sees any element changes.
        /// </summary>
        static IntPtr n_Track_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Ralvato.Sdk.AD.IBeaconTracker __this = global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.AD.IBeaconTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Track (p0));
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        /// <summary>
        /// Method ID for the String[] overload, cached separately because it has a different
        /// signature from the Iterable overload.
        /// </summary>
        IntPtr id_track_arrayLjava_lang_String_;
        public unsafe global::Com.Ralvato.Sdk.Flow.Flow Track (params string[] p0)
        {
            if (id_track_arrayLjava_lang_String_ == IntPtr.Zero)
                id_track_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "track", "([Ljava/lang/String;)Lcom/ralvato/sdk/flow/Flow;");
            // Creates a Java array local reference that holds copies of p0's strings.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            global::Com.Ralvato.Sdk.Flow.Flow __ret = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_track_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
            // Copies elements back so changes made by the Java method reach p0, then frees the
            // temporary array; this runs only when p0 is non-null.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
            return __ret;
        }
        /// <summary>
        /// Descriptor keyed by the interface's JNI name; it supplies the interface class that
        /// Validate checks against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/BeaconTracker", typeof (IBeaconTrackerInvoker));
    }
}
