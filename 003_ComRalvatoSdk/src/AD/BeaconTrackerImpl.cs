/*
 * Lets C# code call a Java class that tracks URLs, and lets a C# subclass override that class's
 * track method for calls made from Java. Calls from C# into Track are sent through JNI to the Java
 * method by the static _members descriptor. Calls from Java to an overridden method come back
 * through the static n_ callbacks, whose delegates the handler getters create on first use and
 * keep in static fields. Track has two overloads, one taking a Java Iterable and one taking a
 * string array, and both return a Flow.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/BeaconTrackerImpl", DoNotGenerateAcw=true)]
    public class BeaconTrackerImpl : global::Java.Lang.Object, global::Com.Ralvato.Sdk.AD.IBeaconTracker {

        /// <summary>
        /// Returns the JNI class handle that _members holds, so every instance shares the same
        /// class reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members return the class handle and the managed type that _members was
        /// built with, so they always agree with each other.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object reference; transfer decides whether this wrapper takes
        /// over ownership of that reference or leaves it with the caller.
        /// </summary>
        protected BeaconTrackerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the marshalling delegate for the Iterable overload; it stays null until Java first
        /// calls track on a managed subclass.
        /// </summary>
        static	Delegate cb_track_Ljava_lang_Iterable_;
        static	Delegate GetTrack_Ljava_lang_Iterable_Handler ()
        {
            if (cb_track_Ljava_lang_Iterable_ == null)
                cb_track_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Track_Ljava_lang_Iterable_);
            return cb_track_Ljava_lang_Iterable_;
        }

        /// <summary>
        /// Runs when Java calls track(Iterable) on an object backed by a C# subclass. It finds the
        /// managed instance for native__this and wraps the argument with DoNotTransfer, so the Java
        /// caller keeps its reference. It then calls the virtual Track and returns a new local
        /// reference to the Flow so that Java owns it.
        /// </summary>
        static IntPtr n_Track_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urls)
        {
            global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.IIterable? urls = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_urls, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Track (urls));
        }

#pragma warning disable 0169
        /// <summary>
        /// Binds this method to the Java name and signature, and names the handler getter the
        /// runtime uses to route Java calls to an override.
        /// </summary>
        [Register ("track", "(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;", "GetTrack_Ljava_lang_Iterable_Handler")]
        public virtual unsafe global::Com.Ralvato.Sdk.Flow.Flow Track (global::Java.Lang.IIterable? urls)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the Iterable's existing handle, or a null reference when urls is null; no
                // new Java object is created for it.
                __args [0] = new JniArgumentValue ((urls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) urls).Handle);
                // The "name.signature" key picks out exactly which Java overload to run, because
                // both overloads share the name track.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("track.(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;", this, __args);
                // TransferLocalRef gives the returned local reference to the new wrapper, which
                // releases it later, so the reference is not leaked.
                return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps urls reachable until the Java call returns, so the managed wrapper cannot
                // be collected and its handle freed while Java is still using it.
                global::System.GC.KeepAlive (urls);
            }
        }
#pragma warning restore 0169

        static	Delegate cb_track_arrayLjava_lang_String_;
        static	Delegate GetTrack_arrayLjava_lang_String_Handler ()
        {
            if (cb_track_arrayLjava_lang_String_ == null)
                cb_track_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Track_arrayLjava_lang_String_);
            return cb_track_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls the String[] overload. The Java array is copied into a managed
        /// array and passed to the override. Afterwards the managed array is copied back, so
        /// element changes made by the override reach the Java caller: if the override turns
        /// {"a","b"} into {"a","c"}, the Java array ends up holding "c".
        /// </summary>
        static IntPtr n_Track_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urls)
        {
            global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string[]? urls = (string[]?) JNIEnv.GetArray (native_urls, JniHandleOwnership.DoNotTransfer, typeof (string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Track (urls));
            if (urls != null)
                JNIEnv.CopyArray (urls, native_urls);
            return __ret;
        }

#pragma warning disable 0169
        [Register ("track", "([Ljava/lang/String;)Lcom/ralvato/sdk/flow/Flow;", "GetTrack_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::Com.Ralvato.Sdk.Flow.Flow Track (params string[] urls)
        {
            // Builds a new Java String[] local reference that holds copies of the managed strings.
            IntPtr native_urls = JNIEnv.NewArray (urls);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_urls);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("track.([Ljava/lang/String;)Lcom/ralvato/sdk/flow/Flow;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Copies the Java array back into urls, so changes the Java method made to
                // elements show up in C#, and then frees the local array reference; both steps are
                // skipped when urls is null.
                if (urls != null) {
                    JNIEnv.CopyArray (native_urls, urls);
                    JNIEnv.DeleteLocalRef (native_urls);
                }

                global::System.GC.KeepAlive (urls);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Type descriptor keyed by the JNI class name; the class handle and every method
        /// invocation in this class go through it, and it is built once, when the type is first
        /// initialized.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/BeaconTrackerImpl", typeof (BeaconTrackerImpl));
    }
}
