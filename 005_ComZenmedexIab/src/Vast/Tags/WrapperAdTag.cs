/*
 * Extends AdContentTag with VastAdTagUri, one string read by a virtual call into the Java object.
 * An n_ callback lets Java reach a managed override. A public constructor builds the Java object
 * from an XmlPullParser in the same way as VastXmlTag: the reader is exposed as a temporary local
 * reference, and the object is created in two phases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
    [global::Android.Runtime.Register("com/zenmedex/iab/vast/tags/WrapperAdTag", DoNotGenerateAcw=true)]
    public partial class WrapperAdTag : global::Com.Zenmedex.Iab.Vast.Tags.AdContentTag {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/WrapperAdTag", typeof (WrapperAdTag));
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
            get { return typeof (WrapperAdTag); }
        }

        /// <summary>
        /// Used when Java hands back a WrapperAdTag instance that has no managed wrapper yet.
        /// transfer decides who owns the reference.
        /// </summary>
        protected WrapperAdTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_getVastAdTagUri;
#pragma warning disable 0169
        static Delegate GetGetVastAdTagUriHandler ()
        {
            if (cb_getVastAdTagUri == null)
                cb_getVastAdTagUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVastAdTagUri);
            return cb_getVastAdTagUri;
        }

        /// <summary>
        /// Borrows the Java this handle and returns the managed property's string as a new Java
        /// local reference.
        /// </summary>
        static IntPtr n_GetVastAdTagUri (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WrapperAdTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VastAdTagUri);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read through a virtual Java call. If this instance is a managed subclass, this class's
        /// Java getter is called non-virtually, so an override that calls base does not recurse.
        /// </summary>
        public virtual unsafe string VastAdTagUri {
            [global::Android.Runtime.Register ("getVastAdTagUri", "()Ljava/lang/String;", "GetGetVastAdTagUriHandler")]
            get {
                const string __id = "getVastAdTagUri.()Ljava/lang/String;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/xmlpull/v1/XmlPullParser;)V", "")]
        public unsafe WrapperAdTag (global::System.Xml.XmlReader xmlPullParser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The parser reference is deleted, and the reader kept alive, only after
            // FinishCreateInstance returns.
            IntPtr native_xmlPullParser = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xmlPullParser);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_xmlPullParser);
                // Creates the WrapperAdTag Java object, or a managed subclass's Java object, then
                // runs the XmlPullParser constructor through FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/xmlpull/v1/XmlPullParser;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/xmlpull/v1/XmlPullParser;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_xmlPullParser);
                GC.KeepAlive (xmlPullParser);
            }
        }
    }
}
