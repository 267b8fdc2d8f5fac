/*
 * Wraps the Java enum com/belverix/torranor/sdk/config/enums/Track, whose constants are ERRORS,
 * NETWORKING and VIEWABILITY. It keeps no managed state. Each property and method makes a JNI call
 * through one shared static table and wraps the result. String lookups allocate a Java string for
 * the duration of the call and delete it in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/Track", DoNotGenerateAcw=true)]
	public sealed partial class Track : global::Java.Lang.Enum {

		/// <summary>
		/// Resolves Track's Java fields and methods by name plus JNI signature; everything below
		/// depends on these ids matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/Track", typeof (Track));
		/// <summary>
		/// Class handle owned by the shared table and only borrowed by callers.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java Track reference; callers never construct constants
		/// themselves.
		/// </summary>
		internal Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/field[@name='ERRORS']"
		[Register ("ERRORS")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Track Errors {
			get {
				const string __id = "ERRORS.Lcom/belverix/torranor/sdk/config/enums/Track;";
				// Static field read on every access to Errors; the local reference is passed to
				// the wrapper with TransferLocalRef so it is freed.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Track> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/field[@name='NETWORKING']"
		[Register ("NETWORKING")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Track Networking {
			get {
				const string __id = "NETWORKING.Lcom/belverix/torranor/sdk/config/enums/Track;";
				// NETWORKING uses the same fresh field read; a caller reading it in a loop makes
				// one JNI call per read.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Track> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/field[@name='VIEWABILITY']"
		[Register ("VIEWABILITY")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Track Viewability {
			get {
				const string __id = "VIEWABILITY.Lcom/belverix/torranor/sdk/config/enums/Track;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Track> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromValue", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Track;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Track? FromValue (string p0)
		{
			// The string must become a Java local reference before Java can receive it, and the
			// finally below deletes that reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Which constant a string selects is up to the Java fromValue; a null there is
				// returned as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Track;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Track> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Calls Track's Java toString directly rather than dispatching, then converts the
			// string and frees its reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// Java value() string for this constant, distinct from toString and from the constant
			// name.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Track;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Track? ValueOf (string p0)
		{
			// Lookup by constant name, such as "VIEWABILITY". A name that matches no constant
			// makes Java throw rather than return null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Track;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Track> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string even if valueOf threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Track']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/Track;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Track? [] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/Track;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Gives all three constants in Java declaration order as managed Track wrappers.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.Track? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.Track));
		}
	}
}
