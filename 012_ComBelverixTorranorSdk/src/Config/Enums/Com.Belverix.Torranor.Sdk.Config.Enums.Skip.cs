/*
 * Wraps the Java enum com/belverix/torranor/sdk/config/enums/Skip, which has a DEFAULT constant
 * plus four constants whose names are numbers. Unlike the string-valued enums beside it, its
 * values are Java Integer objects. Value returns a boxed Java Integer, and FromValue takes one by
 * passing the wrapper's existing handle instead of building a temporary string. All calls go
 * through one static peer-member table, and each constant is re-read from its Java static field on
 * every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/Skip", DoNotGenerateAcw=true)]
	public sealed partial class Skip : global::Java.Lang.Enum {

		/// <summary>
		/// Shared table for the Skip class; the static field reads and method calls below all
		/// resolve through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/Skip", typeof (Skip));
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
		/// Internal constructor the runtime uses to wrap an existing Java reference. Callers get
		/// constants from the static properties and lookups, not from new.
		/// </summary>
		internal Skip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip Default {
			get {
				const string __id = "DEFAULT.Lcom/belverix/torranor/sdk/config/enums/Skip;";
				// DEFAULT is re-read from the Java static field on each access, and
				// TransferLocalRef hands its local reference to the wrapper.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/field[@name='_0']"
		[Register ("_0")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip _0 {
			get {
				// The numbered constants follow the same pattern. The leading underscore is part
				// of the Java field name itself, so the id must keep it.
				const string __id = "_0.Lcom/belverix/torranor/sdk/config/enums/Skip;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/field[@name='_10']"
		[Register ("_10")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip _10 {
			get {
				const string __id = "_10.Lcom/belverix/torranor/sdk/config/enums/Skip;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/field[@name='_15']"
		[Register ("_15")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip _15 {
			get {
				const string __id = "_15.Lcom/belverix/torranor/sdk/config/enums/Skip;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/field[@name='_5']"
		[Register ("_5")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip _5 {
			get {
				const string __id = "_5.Lcom/belverix/torranor/sdk/config/enums/Skip;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("fromValue", "(Ljava/lang/Integer;)Lcom/belverix/torranor/sdk/config/enums/Skip;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip? FromValue (global::Java.Lang.Integer? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's own handle is borrowed without creating a new reference,
				// so nothing needs deleting afterward.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// How an Integer maps to a constant is decided by the Java fromValue. A null
				// result is possible and comes back as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/Integer;)Lcom/belverix/torranor/sdk/config/enums/Skip;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the call has returned. Without it, the garbage
				// collector could finalize the wrapper and release its handle while Java is still
				// using the borrowed reference.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Value ()
		{
			const string __id = "value.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The number comes back as a Java.Lang.Integer wrapper, not a C# int, so callers call
			// IntValue() on it. A null from Java stays null.
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Skip;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip? ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Looks a constant up by its Java name, not by its number: "_10" returns the
				// constant exposed as _10, while "10" matches no name and makes Java throw.
				// FromValue is the path for a numeric value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Skip;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Skip> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Skip']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/Skip;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip? [] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/Skip;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The array follows the Java declaration order, which need not be the alphabetical
			// order of the properties in this file.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.Skip));
		}
	}
}
