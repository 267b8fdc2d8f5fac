/*
 * Exposes a Java media-picker object to .NET through JNI. Each managed method packs its arguments
 * into a stack buffer and has the shared _members table call the Java method named by its
 * name-and-signature string, so the Java implementation does the actual work. Calls also run the
 * other way. Each Register attribute names a Get...Handler method, and its cached delegate wraps a
 * static n_ method. That method turns the raw JNI handles back into managed objects and calls the
 * virtual managed member, so an override in a managed subclass runs when Java makes the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Processor {
    [global::Android.Runtime.Register("com/zenmedex/iab/vast/processor/DefaultMediaPicker", DoNotGenerateAcw=true)]
    public partial class DefaultMediaPicker : global::Com.Zenmedex.Iab.Vast.Processor.VastMediaPicker {

        /// <summary>
        /// One table per class that holds the Java class reference and the method IDs, looked up by
        /// the name-and-signature strings below. class_ref, JniPeerMembers and ThresholdClass all
        /// return data from this table, so a subclass that overrides them uses its own table
        /// instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/processor/DefaultMediaPicker", typeof (DefaultMediaPicker));
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// With ThresholdClass, this tells the runtime which type these bindings were written for.
        /// The runtime compares it with the instance's real type to choose virtual or non-virtual
        /// dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (DefaultMediaPicker); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer decides whether this wrapper takes
        /// over the JNI reference it is given or only borrows it.
        /// </summary>
        protected DefaultMediaPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Filled on first request and reused afterwards, so the n_ method is wrapped only once,
        /// however often the binding is looked up.
        /// </summary>
        static Delegate cb_isMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_;
#pragma warning disable 0169
        /// <summary>
        /// Has no managed caller: the runtime finds it by the name written in the Register
        /// attribute on IsMediaFileCompatible.
        /// </summary>
        static Delegate GetIsMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_Handler ()
        {
            if (cb_isMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ == null)
                cb_isMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_);
            return cb_isMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_;
        }

        /// <summary>
        /// Java's entry point. Both handles are borrowed (DoNotTransfer), so the wrappers never
        /// delete references that Java still owns. A zero tag handle arrives as a null
        /// mediaFileTag.
        /// </summary>
        static bool n_IsMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaFileTag)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultMediaPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var mediaFileTag = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (native_mediaFileTag, JniHandleOwnership.DoNotTransfer);
            return __this.IsMediaFileCompatible (mediaFileTag);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("isMediaFileCompatible", "(Lcom/zenmedex/iab/vast/tags/MediaFileTag;)Z", "GetIsMediaFileCompatible_Lcom_zenmedex_iab_vast_tags_MediaFileTag_Handler")]
        protected virtual unsafe bool IsMediaFileCompatible (global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag? mediaFileTag)
        {
            const string __id = "isMediaFileCompatible.(Lcom/zenmedex/iab/vast/tags/MediaFileTag;)Z";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (mediaFileTag == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaFileTag).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the managed tag reachable until Java returns. Otherwise it could be
                // collected and its handle released while still in use in __args.
                GC.KeepAlive (mediaFileTag);
            }
        }
        /// <summary>
        /// Same caching scheme as for isMediaFileCompatible, here for isOrientationEquals.
        /// </summary>
        static Delegate cb_isOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_;
#pragma warning disable 0169
        static Delegate GetIsOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_Handler ()
        {
            if (cb_isOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ == null)
                cb_isOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_);
            return cb_isOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_;
        }

        /// <summary>
        /// Borrowed handles as above. The result is whatever the virtual IsOrientationEquals
        /// returns for this tag.
        /// </summary>
        static bool n_IsOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaFileTag)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultMediaPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var mediaFileTag = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (native_mediaFileTag, JniHandleOwnership.DoNotTransfer);
            return __this.IsOrientationEquals (mediaFileTag);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("isOrientationEquals", "(Lcom/zenmedex/iab/vast/tags/MediaFileTag;)Z", "GetIsOrientationEquals_Lcom_zenmedex_iab_vast_tags_MediaFileTag_Handler")]
        protected virtual unsafe bool IsOrientationEquals (global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag? mediaFileTag)
        {
            const string __id = "isOrientationEquals.(Lcom/zenmedex/iab/vast/tags/MediaFileTag;)Z";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (mediaFileTag == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaFileTag).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (mediaFileTag);
            }
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DefaultMediaPicker (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when the runtime builds this object for a Java instance that
            // exists, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // StartCreateInstance works from GetType(). For DefaultMediaPicker itself it
                // builds the Java object with this constructor. For a managed subclass it
                // allocates that subclass's Java object, and FinishCreateInstance then runs the
                // (Context) constructor on it. SetHandle in between takes over the new local
                // reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
        public unsafe DefaultMediaPicker (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (width);
            __args [1] = new JniArgumentValue (height);
            var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
        }
        /// <summary>
        /// Same caching scheme as the other callbacks, here for pickVideo.
        /// </summary>
        static Delegate cb_pickVideo_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetPickVideo_Ljava_util_List_Handler ()
        {
            if (cb_pickVideo_Ljava_util_List_ == null)
                cb_pickVideo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PickVideo_Ljava_util_List_);
            return cb_pickVideo_Ljava_util_List_;
        }

        static IntPtr n_PickVideo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultMediaPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java list is wrapped without taking over its reference, and its items are read
            // as Pair objects. The chosen Pair goes back as a new local reference, which Java
            // receives as the return value.
            var list = global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PickVideo (list));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("pickVideo", "(Ljava/util/List;)Landroid/util/Pair;", "GetPickVideo_Ljava_util_List_Handler")]
        public virtual unsafe global::Android.Util.Pair? PickVideo (global::System.Collections.Generic.IList<global::Android.Util.Pair?>? list)
        {
            const string __id = "pickVideo.(Ljava/util/List;)Landroid/util/Pair;";
            IntPtr native_list = global::Android.Runtime.JavaList<global::Android.Util.Pair>.ToLocalJniHandle (list);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_list);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary list reference whether the call returns or throws. Without
                // this, repeated calls would pile up local references.
                JNIEnv.DeleteLocalRef (native_list);
                GC.KeepAlive (list);
            }
        }
    }
}
