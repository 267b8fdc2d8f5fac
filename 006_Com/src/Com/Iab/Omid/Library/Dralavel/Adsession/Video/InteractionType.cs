/*
 * Binds a Java enum to a sealed .NET class whose instances wrap the Java enum objects, and exposes
 * two constants, CLICK and INVITATION_ACCEPTED. Each constant is read from its Java static field
 * every time it is accessed. ValueOf turns a name into a constant, Values copies all constants
 * into a managed array, and ToString forwards to the Java toString. VideoEvents.AdUserInteraction
 * takes one of these values.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/video/InteractionType", DoNotGenerateAcw=true)]
    public sealed class InteractionType : global::Java.Lang.Enum
    {
        /// <summary>
        /// JNI class handle of the Java enum, read from the member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-type JNI lookup table. The class path here must equal the Java enum's binary name,
        /// or every field and method lookup below fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/video/InteractionType", typeof (InteractionType));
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
        /// Internal wrapping constructor. No public constructor exists, so instances come only from
        /// the static members.
        /// </summary>
        internal InteractionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public override sealed unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            
            // The call is nonvirtual on the Java side, so the enum's own Java toString runs. The
            // string result is converted and its local reference freed.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;";
            // The name is turned into a temporary Java string that the finally block deletes.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Java's enum valueOf throws when no constant has exactly this name, case
                // included, and also throws for a null name. That failure surfaces here as an
                // exception, never as a null result.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType[] Values ()
        {
            const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;";
            
            // Java's values() returns a new array on every call. GetArray copies it into a managed
            // array of wrappers and releases the local reference, so changing the returned array
            // affects nothing else.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']/field[@name='CLICK']"
        [Register ("CLICK")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType Click {
            get {
                // Each access performs a JNI static field read and wraps the result, so it costs a
                // native call every time.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType> (_members.StaticFields.GetObjectValue ("CLICK.Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='InteractionType']/field[@name='INVITATION_ACCEPTED']"
        [Register ("INVITATION_ACCEPTED")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType InvitationAccepted {
            get {
                // The field id pairs the Java constant name with its type descriptor. A renamed or
                // retyped Java constant would make this lookup fail at run time.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType> (_members.StaticFields.GetObjectValue ("INVITATION_ACCEPTED.Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
