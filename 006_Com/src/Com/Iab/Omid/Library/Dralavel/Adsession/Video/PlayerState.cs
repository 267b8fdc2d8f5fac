/*
 * Wraps a Java enum of player states for .NET and exposes five constants: COLLAPSED, EXPANDED,
 * FULLSCREEN, MINIMIZED and NORMAL. Every member goes through one JNI member table. Instance and
 * static methods are called by "name.signature" ids, and constants are read from Java static
 * fields on each access. ValueOf and Values mirror the standard Java enum methods, and ToString
 * defers to Java. A value of this type is what VideoEvents.PlayerStateChange passes on to Java.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/video/PlayerState", DoNotGenerateAcw=true)]
    public sealed class PlayerState : global::Java.Lang.Enum
    {
        /// <summary>
        /// Handle of the Java enum class, for code that needs the raw JNI class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared lookup table for this enum's JNI members, keyed by the Java class path.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/video/PlayerState", typeof (PlayerState));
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
        /// Used when an existing Java reference is wrapped. The transfer value decides whether the
        /// wrapper owns that handle.
        /// </summary>
        internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public override sealed unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            
            // Calls the Java toString declared for this enum without virtual dispatch. The result
            // reference is freed as the string is copied.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;";
            // The state name crosses to Java as a temporary string, which is deleted in finally
            // even if valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Standard Java enum valueOf: an exact, case-sensitive name match returns that
                // constant. Any other name, or null, raises an exception instead of returning
                // null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;", "")]
        public static unsafe Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState[] Values ()
        {
            const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;";
            
            // Passes null for the argument array because values() takes no parameters.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // The Java array is copied into a managed PlayerState array and the local reference is
            // released. A new array is built on every call.
            return (Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/field[@name='COLLAPSED']"
        [Register ("COLLAPSED")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState Collapsed {
            get {
                // Reads the static field with its full type descriptor and takes ownership of the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (_members.StaticFields.GetObjectValue ("COLLAPSED.Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/field[@name='EXPANDED']"
        [Register ("EXPANDED")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState Expanded {
            get {
                // Same static field read as Collapsed. Nothing is cached, so each access is a
                // separate native call.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (_members.StaticFields.GetObjectValue ("EXPANDED.Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/field[@name='FULLSCREEN']"
        [Register ("FULLSCREEN")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState Fullscreen {
            get {
                // The Java constant name in the id is uppercase and the .NET property is Pascal
                // case. Only the id string has to match Java.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (_members.StaticFields.GetObjectValue ("FULLSCREEN.Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/field[@name='MINIMIZED']"
        [Register ("MINIMIZED")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState Minimized {
            get {
                // Same field-read pattern. A missing field in the loaded Java class fails here at
                // run time.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (_members.StaticFields.GetObjectValue ("MINIMIZED.Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='PlayerState']/field[@name='NORMAL']"
        [Register ("NORMAL")]
        public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState Normal {
            get {
                // Last of the five bound constants, read the same way as the others.
                return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState> (_members.StaticFields.GetObjectValue ("NORMAL.Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
