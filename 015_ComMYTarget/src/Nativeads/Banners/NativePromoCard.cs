/*
 * Wraps the Java promo card class that NativePromoBanner.Cards returns a list of. Each string
 * getter calls its Java method by name and signature and copies the result into a managed string,
 * taking ownership of the returned local reference. The n_ callbacks handle Java calls to a
 * managed subclass: they look up the peer and return its value as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Banners {
    [global::Android.Runtime.RegisterAttribute("com/my/target/nativeads/banners/NativePromoCard", DoNotGenerateAcw = true)]
    public class NativePromoCard : global::Java.Lang.Object {
        /// <summary>
        /// Method lookup table shared by all card wrappers, keyed by the card's JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/banners/NativePromoCard", typeof (NativePromoCard));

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
        /// Wraps a card handle that already exists, for example an element of the banner's Cards
        /// list; it never creates a Java object.
        /// </summary>
        protected NativePromoCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        /// <summary>
        /// Stays null until the runtime asks GetGetCtaTextHandler for the callback, which is then
        /// created once and cached.
        /// </summary>
        static Delegate? cb_getCtaText;
#pragma warning disable 0169
        static Delegate GetGetCtaTextHandler ()
        {
            if (cb_getCtaText is null)
                cb_getCtaText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCtaText);
            return cb_getCtaText;
        }

        /// <summary>
        /// The incoming reference stays owned by Java (DoNotTransfer), and the managed CtaText is
        /// returned as a new Java string.
        /// </summary>
        static IntPtr n_GetCtaText (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CtaText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so that a managed subclass can override it and be reached from Java through
        /// n_GetCtaText.
        /// </summary>
        public virtual unsafe string? CtaText {
            [global::Android.Runtime.Register ("getCtaText", "()Ljava/lang/String;", "GetGetCtaTextHandler")]
            get {
                const string __id = "getCtaText.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getDescription;
#pragma warning disable 0169
        static Delegate GetGetDescriptionHandler ()
        {
            if (cb_getDescription is null)
                cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
            return cb_getDescription;
        }

        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Description);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the card's getDescription; the card's Description is separate from the banner's
        /// Description.
        /// </summary>
        public virtual unsafe string? Description {
            [global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                const string __id = "getDescription.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getTitle;
#pragma warning disable 0169
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle is null)
                cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
            return cb_getTitle;
        }

        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getTitle from Java, copies it into a managed string and releases the returned
        /// local reference.
        /// </summary>
        public virtual unsafe string? Title {
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
