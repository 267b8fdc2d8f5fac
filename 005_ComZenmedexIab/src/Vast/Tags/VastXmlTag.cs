/*
 * Wraps a Java tag object built from an XmlPullParser and marked Serializable. IsTextSupported,
 * IsValidTag and GetSupportedAttributes are virtual on both sides, and each has an n_ callback
 * that lets Java reach a managed override. Text and GetBooleanAttributeValueByName are not
 * virtual, have no callback, and call Java non-virtually, so they always run the Java code of this
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
    [global::Android.Runtime.Register("com/zenmedex/iab/vast/tags/VastXmlTag", DoNotGenerateAcw=true)]
    public partial class VastXmlTag : global::Java.Lang.Object, global::Java.IO.ISerializable {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VastXmlTag", typeof (VastXmlTag));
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

        protected override global::System.Type ThresholdType {
            get { return typeof (VastXmlTag); }
        }

        protected VastXmlTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Same lazy delegate caching as elsewhere. Each of the three callbacks fills its own field
        /// on first lookup.
        /// </summary>
        static Delegate cb_isTextSupported;
#pragma warning disable 0169
        static Delegate GetIsTextSupportedHandler ()
        {
            if (cb_isTextSupported == null)
                cb_isTextSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextSupported);
            return cb_isTextSupported;
        }

        /// <summary>
        /// Borrows the Java this handle and returns whatever the managed property reports, which
        /// may come from a subclass override.
        /// </summary>
        static bool n_IsTextSupported (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VastXmlTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTextSupported;
        }
#pragma warning restore 0169

        static Delegate cb_isValidTag;
#pragma warning disable 0169
        static Delegate GetIsValidTagHandler ()
        {
            if (cb_isValidTag == null)
                cb_isValidTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidTag);
            return cb_isValidTag;
        }

        static bool n_IsValidTag (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VastXmlTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsValidTag;
        }
#pragma warning restore 0169

        static Delegate cb_getSupportedAttributes;
#pragma warning disable 0169
        static Delegate GetGetSupportedAttributesHandler ()
        {
            if (cb_getSupportedAttributes == null)
                cb_getSupportedAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedAttributes);
            return cb_getSupportedAttributes;
        }

        static IntPtr n_GetSupportedAttributes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VastXmlTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed string array into a new Java String[] and returns its
            // local reference to Java as the method result.
            return JNIEnv.NewArray (__this.GetSupportedAttributes ());
        }
#pragma warning restore 0169

        /// <summary>
        /// A virtual Java call with no arguments, so null is passed for the argument buffer. For a
        /// subclass the same non-virtual fallback applies as in the media picker.
        /// </summary>
        public virtual unsafe bool IsTextSupported {
            [global::Android.Runtime.Register ("isTextSupported", "()Z", "GetIsTextSupportedHandler")]
            get {
                const string __id = "isTextSupported.()Z";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        public virtual unsafe bool IsValidTag {
            [global::Android.Runtime.Register ("isValidTag", "()Z", "GetIsValidTagHandler")]
            get {
                const string __id = "isValidTag.()Z";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/xmlpull/v1/XmlPullParser;)V", "")]
        public unsafe VastXmlTag (global::System.Xml.XmlReader xmlPullParser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Exposes the managed XmlReader to Java as an XmlPullParser local reference. The
            // finally block deletes that reference and keeps the reader alive until the Java
            // constructor has returned.
            IntPtr native_xmlPullParser = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xmlPullParser);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_xmlPullParser);
                // Same two-phase creation as the other constructors, so a managed subclass gets
                // its own Java class built while this constructor runs on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/xmlpull/v1/XmlPullParser;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/xmlpull/v1/XmlPullParser;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_xmlPullParser);
                GC.KeepAlive (xmlPullParser);
            }
        }

        public unsafe string Text {
            [global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getText.()Ljava/lang/String;";

                try {
                    // Non-virtual call, so this class's getText runs even on a Java subclass.
                    // GetString converts the result and takes over its local reference.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setText.(Ljava/lang/String;)V";
                // value becomes a temporary Java string that is deleted in finally after setText
                // returns.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute ("getBooleanAttributeValueByName", "(Ljava/lang/String;Z)Z", "")]
        public unsafe bool GetBooleanAttributeValueByName (string? name, bool defValue)
        {
            // name becomes a temporary Java string. defValue is passed beside it, and Java's
            // getBooleanAttributeValueByName decides when to return it.
            const string __id = "getBooleanAttributeValueByName.(Ljava/lang/String;Z)Z";
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (defValue);
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("getSupportedAttributes", "()[Ljava/lang/String;", "GetGetSupportedAttributesHandler")]
        public virtual unsafe string?[] GetSupportedAttributes ()
        {
            // The returned String[] is copied into a managed array, and the cast keeps the
            // result's elements nullable.
            const string __id = "getSupportedAttributes.()[Ljava/lang/String;";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }
    }
}
