/*
 * Extends VastXmlTag with two readers of click data: ClickThroughUrl, one string, and
 * ClickTrackingUrlList, a list of strings. Both are virtual calls into the Java object, and each
 * has an n_ callback so Java can reach a managed override. The type has no public constructor, so
 * instances come only from the wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
    [global::Android.Runtime.Register("com/zenmedex/iab/vast/tags/VideoClicksTag", DoNotGenerateAcw=true)]
    public partial class VideoClicksTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VideoClicksTag", typeof (VideoClicksTag));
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
            get { return typeof (VideoClicksTag); }
        }

        protected VideoClicksTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        static Delegate cb_getClickThroughUrl;
#pragma warning disable 0169
        static Delegate GetGetClickThroughUrlHandler ()
        {
            if (cb_getClickThroughUrl == null)
                cb_getClickThroughUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickThroughUrl);
            return cb_getClickThroughUrl;
        }

        /// <summary>
        /// Borrows the Java this handle and converts the managed string into a new Java string
        /// local reference, which becomes the method's return value.
        /// </summary>
        static IntPtr n_GetClickThroughUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VideoClicksTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ClickThroughUrl);
        }
#pragma warning restore 0169
        static Delegate cb_getClickTrackingUrlList;
#pragma warning disable 0169
        static Delegate GetGetClickTrackingUrlListHandler ()
        {
            if (cb_getClickTrackingUrlList == null)
                cb_getClickTrackingUrlList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickTrackingUrlList);
            return cb_getClickTrackingUrlList;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a List reference holding the strings of the managed list
        /// that the property returns.
        /// </summary>
        static IntPtr n_GetClickTrackingUrlList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VideoClicksTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ClickTrackingUrlList);
        }
#pragma warning restore 0169

        public virtual unsafe string ClickThroughUrl {
            [global::Android.Runtime.Register ("getClickThroughUrl", "()Ljava/lang/String;", "GetGetClickThroughUrlHandler")]
            get {
                // GetString converts the Java string and takes over the local reference that the
                // call returned.
                const string __id = "getClickThroughUrl.()Ljava/lang/String;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        public virtual unsafe global::System.Collections.Generic.IList<string?> ClickTrackingUrlList {
            [global::Android.Runtime.Register ("getClickTrackingUrlList", "()Ljava/util/List;", "GetGetClickTrackingUrlListHandler")]
            get {
                const string __id = "getClickTrackingUrlList.()Ljava/util/List;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // FromJniHandle wraps the returned Java list in a JavaList that takes over the
                    // local reference, so the caller gets an IList over the Java list itself.
                    return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
