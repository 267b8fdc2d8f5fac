/*
 * Binds a Java properties object that holds an autoplay flag, a skippable flag, a Position and a
 * skip offset. It is built only through the two static factories, which call Java static methods
 * and wrap the result, one with a float offset and one without. The four getters call Java
 * instance methods on that object. Primitive values pass through JNI by value, so only the
 * Position argument needs GC.KeepAlive, and object results are handed over as local references
 * that the wrappers take ownership of.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/video/VastProperties", DoNotGenerateAcw=true)]
    public sealed class VastProperties : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java VastProperties class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lookup table through which the getters and factories resolve their Java ids.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/video/VastProperties", typeof (VastProperties));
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
        /// Wraps a Java reference. Being internal, it leaves the two factories as the public way to
        /// get an instance.
        /// </summary>
        internal VastProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='isAutoPlay' and count(parameter)=0]"
        public unsafe bool IsAutoPlay {
            [Register ("isAutoPlay", "()Z", "")]
            get {
                const string __id = "isAutoPlay.()Z";
                
                // A boolean result is a JNI primitive, so there is no reference to release and the
                // value is returned as is.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='isSkippable' and count(parameter)=0]"
        public unsafe bool IsSkippable {
            [Register ("isSkippable", "()Z", "")]
            get {
                const string __id = "isSkippable.()Z";
                
                // Same primitive boolean call as IsAutoPlay, made nonvirtually on this instance.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='getPosition' and count(parameter)=0]"
        public unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position Position {
            [Register ("getPosition", "()Lcom/iab/omid/library/dralavel/adsession/video/Position;", "")]
            get {
                const string __id = "getPosition.()Lcom/iab/omid/library/dralavel/adsession/video/Position;";
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The returned enum reference is wrapped as a Position with the local reference
                // transferred. A null from Java stays null.
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='getSkipOffset' and count(parameter)=0]"
        public unsafe Java.Lang.Float SkipOffset {
            [Register ("getSkipOffset", "()Ljava/lang/Float;", "")]
            get {
                const string __id = "getSkipOffset.()Ljava/lang/Float;";
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // The offset comes back as a boxed Java Float rather than a float, so it can be
                // null. The factory without an offset is a likely source of that case. Callers
                // should check for null before reading the value.
                return global::Java.Lang.Object.GetObject<Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='createVastPropertiesForNonSkippableVideo' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.iab.omid.library.dralavel.adsession.video.Position']]"
        [Register ("createVastPropertiesForNonSkippableVideo", "(ZLcom/iab/omid/library/dralavel/adsession/video/Position;)Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.Video.VastProperties CreateVastPropertiesForNonSkippableVideo (bool p0, Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position? p1)
        {
            // No strings are created, so the finally only has to keep the Position wrapper alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The bool is copied by value into the first slot, matching Z in the signature.
                __args [0] = new JniArgumentValue (p0);
                // The Position is passed as its existing JNI handle, and a null Position passes
                // through as a Java null.
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVastPropertiesForNonSkippableVideo.(ZLcom/iab/omid/library/dralavel/adsession/video/Position;)Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;", __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.VastProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the Position wrapper until the Java factory has returned, so its handle
                // stays valid during the call.
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VastProperties']/method[@name='createVastPropertiesForSkippableVideo' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='boolean'] and parameter[3][@type='com.iab.omid.library.dralavel.adsession.video.Position']]"
        [Register ("createVastPropertiesForSkippableVideo", "(FZLcom/iab/omid/library/dralavel/adsession/video/Position;)Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.Video.VastProperties CreateVastPropertiesForSkippableVideo (float p0, bool p1, Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position? p2)
        {
            // Argument order follows the signature (FZ then Position): offset, autoplay flag,
            // position.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Float and bool are JNI primitives, so they need no reference handling or
                // cleanup.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVastPropertiesForSkippableVideo.(FZLcom/iab/omid/library/dralavel/adsession/video/Position;)Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;", __args);
                // The new Java object is wrapped and its local reference transferred to the
                // wrapper.
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.VastProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the Position argument is a Java object, so it is the only one kept alive.
                GC.KeepAlive (p2);
            }
        }

    }
}
