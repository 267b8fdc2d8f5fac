/*
 * Presents a Java enum of ad positions to .NET and binds four constants: MIDROLL, POSTROLL,
 * PREROLL and STANDALONE. Constants are fetched from Java static fields on each access. ValueOf
 * parses a name, Values returns a copied array of all constants, and ToString calls the Java
 * toString. Values of this type go into the VastProperties factories and come back from
 * VastProperties.Position.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/video/Position", DoNotGenerateAcw=true)]
    public sealed class Position : global::Java.Lang.Enum
    {
        /// <summary>
        /// JNI class handle for the Java Position enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table for this enum. All ids below are looked up in it by name and JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/video/Position", typeof (Position));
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
        /// Wrapping constructor for a Java reference. It is internal, so code outside the assembly
        /// obtains values through the static properties, ValueOf or Values.
        /// </summary>
        internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public override sealed unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            
            // Nonvirtual invocation of the Java toString. The returned Java string is copied and
            // its reference deleted.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/Position;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/Position;";
            // Temporary Java string for the name, deleted in finally whatever the outcome of the
            // call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Follows Java enum rules: the name must match a constant exactly, and a wrong
                // name or null throws rather than returning null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/video/Position;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position[] Values ()
        {
            const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/video/Position;";
            
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Each call copies the Java values() array into a new managed Position array of
            // wrappers and frees the local reference.
            return (Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/field[@name='MIDROLL']"
        [Register ("MIDROLL")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position Midroll {
            get {
                // Every read of this property makes a JNI static field lookup and wraps the local
                // reference it gets back.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (_members.StaticFields.GetObjectValue ("MIDROLL.Lcom/iab/omid/library/dralavel/adsession/video/Position;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/field[@name='POSTROLL']"
        [Register ("POSTROLL")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position Postroll {
            get {
                // Same lookup. The id holds both the field name and the enum type descriptor, and
                // both must match the Java class.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (_members.StaticFields.GetObjectValue ("POSTROLL.Lcom/iab/omid/library/dralavel/adsession/video/Position;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/field[@name='PREROLL']"
        [Register ("PREROLL")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position Preroll {
            get {
                // Read the same way as Midroll and Postroll. Nothing is cached between accesses.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (_members.StaticFields.GetObjectValue ("PREROLL.Lcom/iab/omid/library/dralavel/adsession/video/Position;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='Position']/field[@name='STANDALONE']"
        [Register ("STANDALONE")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position Standalone {
            get {
                // Fourth bound constant, fetched on each access like the rest.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.Position> (_members.StaticFields.GetObjectValue ("STANDALONE.Lcom/iab/omid/library/dralavel/adsession/video/Position;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
