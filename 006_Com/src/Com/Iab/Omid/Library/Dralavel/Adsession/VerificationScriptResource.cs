/*
 * Exposes a Java verification script resource object to .NET. Three static factories call Java
 * static methods through the shared JNI member table and wrap the Java object they return. Three
 * property getters read the object's URL, vendor key and parameter string back. String arguments
 * become temporary Java strings, which each factory frees in a finally block, while object
 * arguments are kept alive with GC.KeepAlive until the call returns. Every Java result arrives as
 * a JNI local reference whose ownership passes to the wrapper or string conversion, so no member
 * leaves one behind.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Net;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/VerificationScriptResource", DoNotGenerateAcw=true)]
    public sealed class VerificationScriptResource : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle for the bound Java class, taken from the same member table that
        /// every call below goes through.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One lookup table per type, keyed by the JNI class name. Every method id below is
        /// resolved through it with a "name.signature" string, so this class name and those
        /// signatures must match the Java class exactly, or the lookup fails at run time rather
        /// than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/VerificationScriptResource", typeof (VerificationScriptResource));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer decides what happens to the handle passed
        /// in. The constructor is internal, so outside callers get instances only from the static
        /// factories.
        /// </summary>
        internal VerificationScriptResource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='getResourceUrl' and count(parameter)=0]"
        public unsafe Java.Net.URL ResourceUrl {
            [Register ("getResourceUrl", "()Ljava/net/URL;", "")]
            get {
                const string __id = "getResourceUrl.()Ljava/net/URL;";
                
                // Nonvirtual JNI call on this instance's Java object with no arguments, so null is
                // passed instead of an argument array. The URL comes back as a local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference to the new wrapper, which releases
                // it. A null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='getVendorKey' and count(parameter)=0]"
        public unsafe string VendorKey {
            [Register ("getVendorKey", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getVendorKey.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a .NET string and deletes the local
                // reference in the same step. A Java null becomes a .NET null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='getVerificationParameters' and count(parameter)=0]"
        public unsafe string VerificationParameters {
            [Register ("getVerificationParameters", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getVerificationParameters.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Same round trip as VendorKey, so the returned reference is converted and freed
                // before the getter returns.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='createVerificationScriptResourceWithParameters' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.net.URL'] and parameter[3][@type='java.lang.String']]"
        [Register ("createVerificationScriptResourceWithParameters", "(Ljava/lang/String;Ljava/net/URL;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource CreateVerificationScriptResourceWithParameters (string? p0, Java.Net.URL? p1, string? p2)
        {
            // Both temporary Java strings are created before the try block, and the finally below
            // deletes them. A null argument passes through as a Java null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Slot order must follow the JNI signature: String, URL, String. The three slots
                // live on the stack, so a call allocates nothing on the heap for its arguments.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                // The URL is already a Java peer, so its existing handle goes in directly and no
                // new reference is created.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVerificationScriptResourceWithParameters.(Ljava/lang/String;Ljava/net/URL;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the temporary string references in finally also runs when the Java call
                // throws. This keeps repeated calls from filling the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
                // Keeps the URL wrapper reachable until the Java call has finished, so a
                // collection during the call cannot release the handle Java is using.
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='createVerificationScriptResourceWithoutParameters' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.net.URL']]"
        [Register ("createVerificationScriptResourceWithoutParameters", "(Ljava/lang/String;Ljava/net/URL;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource CreateVerificationScriptResourceWithoutParameters (string? p0, Java.Net.URL? p1)
        {
            // The two-argument overload needs only one temporary Java string. The URL is passed as
            // its existing handle.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // Both CreateVerificationScriptResourceWithoutParameters overloads call the same
                // Java name and are told apart only by the signature in this id string.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVerificationScriptResourceWithoutParameters.(Ljava/lang/String;Ljava/net/URL;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='VerificationScriptResource']/method[@name='createVerificationScriptResourceWithoutParameters' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
        [Register ("createVerificationScriptResourceWithoutParameters", "(Ljava/net/URL;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource CreateVerificationScriptResourceWithoutParameters (Java.Net.URL? p0)
        {
            // The one-argument overload creates no strings, so its finally only keeps the URL
            // wrapper alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVerificationScriptResourceWithoutParameters.(Ljava/net/URL;)Lcom/iab/omid/library/dralavel/adsession/VerificationScriptResource;", __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

    }
}
