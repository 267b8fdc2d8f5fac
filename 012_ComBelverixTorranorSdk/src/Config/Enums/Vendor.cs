/*
 * Wraps a Java enum of vendors so managed code can read its constants and convert between strings
 * and values through JNI. Every member resolves against the shared table `_members`. Strings are
 * marshalled into Java local references that are freed once each call ends, and returned
 * references are handed to managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/Vendor", DoNotGenerateAcw=true)]
	public sealed class Vendor : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/field[@name='LORDELIO']"
		[Register ("LORDELIO")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor Lordelio {
			get {
				// The static field is read through JNI on every access. The returned local
				// reference is handed to the managed wrapper, and the runtime may return an
				// already registered peer for it.
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor> (_members.StaticFields.GetObjectValue ("LORDELIO.Lcom/belverix/torranor/sdk/config/enums/Vendor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Instances only come from Java, through the static field or the lookup methods, so this
		/// constructor just wraps a given reference.
		/// </summary>
		internal Vendor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromValue", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Vendor;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor FromValue (string p0)
		{
			// Creates a Java string local reference for the argument. The `finally` deletes it
			// even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Vendor;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override sealed unsafe string ToString ()
		{
			// Invoked non-virtually because the method is sealed here. The returned Java string's
			// local reference is converted and released.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// Reads the string value the Java enum exposes through `value()`, which may differ
			// from the constant's name.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Vendor;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor ValueOf (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's standard `valueOf` matches the exact constant name and throws
				// `IllegalArgumentException` for a name that does not match.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Vendor;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Vendor']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/Vendor;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor[] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/Vendor;";
			// Java returns a new array of all constants, which is copied into a managed
			// `Vendor[]`. The array's local reference is then released.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.Vendor));
		}

		/// <summary>
		/// The Java class descriptor here must match the `Register` attribute for lookups of the
		/// static field and methods to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/Vendor", typeof (Vendor));
	}
}
