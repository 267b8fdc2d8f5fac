/*
 * Exposes a Java promo banner class and its nested builder to C# through JNI. Each property getter
 * looks up a Java method by its name and signature in the static _members table and calls it on
 * the wrapped Java instance. It then turns the returned local reference into a managed list,
 * string or bool and takes ownership of that reference. The static n_ methods work in the other
 * direction: when Java calls one of these getters on a managed subclass, they find the managed
 * peer for the incoming handle and turn its property value into a new Java reference. Builder
 * setters convert their argument, call the Java setter, release any temporary string reference,
 * and return the builder wrapper so the calls can be chained before Build.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Banners {
    /// <summary>
    /// Ties this type to the Java class with that JNI name; DoNotGenerateAcw stops the Android
    /// build from creating a Java callable wrapper, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/my/target/nativeads/banners/NativePromoBanner", DoNotGenerateAcw = true)]
    public class NativePromoBanner : NativeBanner {
        /// <summary>
        /// One table per Java class, shared by all instances, that caches the method IDs resolved
        /// from the "name.signature" keys used by the getters below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/banners/NativePromoBanner", typeof (NativePromoBanner));

        /// <summary>
        /// Hides the base class_ref so that code using this type gets the JNI class handle of the
        /// promo banner class, not the one of NativeBanner.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Overriding this makes calls the base class makes through JniPeerMembers resolve against
        /// this Java class rather than the parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object machinery which Java class and
        /// managed type this wrapper level stands for when it decides how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the handle, and no Java object is created here.
        /// </summary>
        protected NativePromoBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback of Cards; it stays null until the
        /// runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_getCards;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on Cards, so the runtime calls this
        /// when it binds getCards for a managed subclass; the delegate is created on the first call
        /// and reused after that.
        /// </summary>
        static Delegate GetGetCardsHandler ()
        {
            if (cb_getCards is null)
                cb_getCards = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCards);
            return cb_getCards;
        }

        /// <summary>
        /// Entry point for Java calls: DoNotTransfer leaves the incoming this reference owned by
        /// the Java caller, and the managed Cards value is returned as a new local JNI reference to
        /// a Java list.
        /// </summary>
        static IntPtr n_GetCards (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cards);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so that a managed subclass can override it, and Java callers then reach the
        /// override through n_GetCards.
        /// </summary>
        public virtual unsafe IList<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>? Cards {
            [global::Android.Runtime.Register ("getCards", "()Ljava/util/ArrayList;", "GetGetCardsHandler")]
            get {
                const string __id = "getCards.()Ljava/util/ArrayList;";
                try {
                    // Dispatches virtually by name and signature, so a Java subclass's getCards
                    // implementation runs if there is one.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the local reference returned by Java to the list
                    // wrapper, which then owns it and releases it.
                    return global::Android.Runtime.JavaList<global::Com.MY.Target.Nativeads.Banners.NativePromoCard>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Category, built the same way as the one for Cards.
        /// </summary>
        static Delegate? cb_getCategory;
#pragma warning disable 0169
        static Delegate GetGetCategoryHandler ()
        {
            if (cb_getCategory is null)
                cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
            return cb_getCategory;
        }

        static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
        {
            // The managed string is copied into a new Java string, and its local reference is
            // returned to the Java caller.
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Category);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getCategory from Java and copies it into a managed string, taking ownership of the
        /// local reference so it is released after the copy.
        /// </summary>
        public virtual unsafe string? Category {
            [global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
            get {
                const string __id = "getCategory.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache and callback pair for Description, matching the Category pair.
        /// </summary>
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
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Description);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls getDescription on the Java object and copies the result into a managed string,
        /// releasing the returned local reference.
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

        /// <summary>
        /// Delegate cache for HasVideo; its marshal type ends in Z because the Java method returns
        /// a boolean.
        /// </summary>
        static Delegate? cb_hasVideo;
#pragma warning disable 0169
        static Delegate GetHasVideoHandler ()
        {
            if (cb_hasVideo is null)
                cb_hasVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasVideo);
            return cb_hasVideo;
        }

        /// <summary>
        /// A primitive bool needs no JNI reference, so the managed value goes straight back to
        /// Java.
        /// </summary>
        static bool n_HasVideo (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasVideo;
        }
#pragma warning restore 0169

        /// <summary>
        /// The boolean comes back by value, so no handle has to be released and the empty finally
        /// does no cleanup.
        /// </summary>
        public virtual unsafe bool HasVideo {
            [global::Android.Runtime.Register ("hasVideo", "()Z", "GetHasVideoHandler")]
            get {
                const string __id = "hasVideo.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache and callback pair for SubCategory, following the same pattern as
        /// Category.
        /// </summary>
        static Delegate? cb_getSubCategory;
#pragma warning disable 0169
        static Delegate GetGetSubCategoryHandler ()
        {
            if (cb_getSubCategory is null)
                cb_getSubCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubCategory);
            return cb_getSubCategory;
        }

        static IntPtr n_GetSubCategory (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SubCategory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls getSubCategory and copies the Java string into a managed one, taking ownership of
        /// the local reference.
        /// </summary>
        public virtual unsafe string? SubCategory {
            [global::Android.Runtime.Register ("getSubCategory", "()Ljava/lang/String;", "GetGetSubCategoryHandler")]
            get {
                const string __id = "getSubCategory.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [global::Android.Runtime.Register ("com/my/target/nativeads/banners/NativePromoBanner$Builder", DoNotGenerateAcw = true)]
        public sealed partial class Builder : global::Java.Lang.Object {
            /// <summary>
            /// Separate table keyed by the nested Java class name, with $ as the separator, so
            /// builder methods resolve against the builder class and not the banner.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/banners/NativePromoBanner$Builder", typeof (Builder));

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
            /// Internal, so code outside this assembly cannot wrap a raw handle and gets builders
            /// only from CreateBuilder or from the setters.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            /// <summary>
            /// Ends the chain: Java builds the banner, and GetObject wraps the returned handle,
            /// taking ownership of its local reference.
            /// </summary>
            [global::Android.Runtime.Register ("build", "()Lcom/my/target/nativeads/banners/NativePromoBanner;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner? Build ()
            {
                const string __id = "build.()Lcom/my/target/nativeads/banners/NativePromoBanner;";
                try {
                    // All builder instance methods go through InvokeAbstractObjectMethod, which
                    // calls the Java method by name and signature on this builder's peer.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Static entry point: it takes no arguments and returns the Java builder that the
            /// setters below work on.
            /// </summary>
            [global::Android.Runtime.Register ("createBuilder", "()Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public static unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? CreateBuilder ()
            {
                const string __id = "createBuilder.()Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                try {
                    // Static methods run against the class handle in _members, not against an
                    // instance, so no this reference is passed.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Shows the pattern every string setter here follows: convert the argument, call Java
            /// with one argument slot, wrap the returned builder, and free the temporary string.
            /// </summary>
            [global::Android.Runtime.Register ("setAdvertisingLabel", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetAdvertisingLabel (string? advertisingLabel)
            {
                const string __id = "setAdvertisingLabel.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                // Created before the try so that the finally block can always delete this local
                // reference, including when the Java call throws.
                IntPtr native_advertisingLabel = global::Android.Runtime.JNIEnv.NewString (advertisingLabel);
                try {
                    // One stack slot matches the single parameter in the JNI signature; it is
                    // valid only for the length of this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_advertisingLabel);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleting the temporary Java string keeps local references from piling up
                    // when many setters are chained inside one native frame.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_advertisingLabel);
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setAgeRestrictions.
            /// </summary>
            [global::Android.Runtime.Register ("setAgeRestrictions", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetAgeRestrictions (string? ageRestrictions)
            {
                const string __id = "setAgeRestrictions.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_ageRestrictions = global::Android.Runtime.JNIEnv.NewString (ageRestrictions);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_ageRestrictions);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ageRestrictions);
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setCtaText.
            /// </summary>
            [global::Android.Runtime.Register ("setCtaText", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetCtaText (string? ctaText)
            {
                const string __id = "setCtaText.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_ctaText = global::Android.Runtime.JNIEnv.NewString (ctaText);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_ctaText);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ctaText);
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel; it sets the value that the banner's Description
            /// getter reads back.
            /// </summary>
            [global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetDescription (string? description)
            {
                const string __id = "setDescription.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_description);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setDisclaimer.
            /// </summary>
            [global::Android.Runtime.Register ("setDisclaimer", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetDisclaimer (string? disclaimer)
            {
                const string __id = "setDisclaimer.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_disclaimer = global::Android.Runtime.JNIEnv.NewString (disclaimer);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_disclaimer);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_disclaimer);
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setDomain.
            /// </summary>
            [global::Android.Runtime.Register ("setDomain", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetDomain (string? domain)
            {
                const string __id = "setDomain.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_domain = global::Android.Runtime.JNIEnv.NewString (domain);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_domain);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_domain);
                }
            }

            /// <summary>
            /// The bool goes into the argument slot by value to match the Z signature, so there is
            /// no local reference to free.
            /// </summary>
            [global::Android.Runtime.Register ("setHasVideo", "(Z)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetHasVideo (bool hasVideo)
            {
                const string __id = "setHasVideo.(Z)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (hasVideo);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setNavigationType.
            /// </summary>
            [global::Android.Runtime.Register ("setNavigationType", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetNavigationType (string? navigationType)
            {
                const string __id = "setNavigationType.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_navigationType = global::Android.Runtime.JNIEnv.NewString (navigationType);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_navigationType);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_navigationType);
                }
            }

            /// <summary>
            /// The float goes by value to match F in the signature; for example 4.5f reaches Java
            /// unchanged as 4.5.
            /// </summary>
            [global::Android.Runtime.Register ("setRating", "(F)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetRating (float rating)
            {
                const string __id = "setRating.(F)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (rating);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same steps as SetAdvertisingLabel, calling setTitle.
            /// </summary>
            [global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetTitle (string? title)
            {
                const string __id = "setTitle.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_title);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                }
            }

            [global::Android.Runtime.Register ("setVotes", "(I)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;", "")]
            public unsafe global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder? SetVotes (int votes)
            {
                const string __id = "setVotes.(I)Lcom/my/target/nativeads/banners/NativePromoBanner$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (votes);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativePromoBanner.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
