/*
 * Wraps the Java enum com/belverix/torranor/sdk/config/enums/TapAction, whose constants are CTR,
 * DO_NOTHING and FULLSCREEN. Every member forwards over JNI through one shared static table and
 * turns the returned reference into a managed TapAction, Java string or array. Both lookups take a
 * string: FromValue goes through the Java fromValue mapping, and ValueOf goes through the constant
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/TapAction", DoNotGenerateAcw=true)]
	public sealed partial class TapAction : global::Java.Lang.Enum {

		/// <summary>
		/// Single member table for the TapAction class. A renamed Java field or a changed signature
		/// breaks the matching id string below at run time, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/TapAction", typeof (TapAction));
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
		/// Internal constructor the runtime uses when a Java TapAction reference must be wrapped;
		/// transfer decides ownership of that reference.
		/// </summary>
		internal TapAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/field[@name='CTR']"
		[Register ("CTR")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction Ctr {
			get {
				const string __id = "CTR.Lcom/belverix/torranor/sdk/config/enums/TapAction;";
				// CTR is fetched from Java on every access. The id pairs the field name with its
				// JNI type descriptor.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.TapAction> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/field[@name='DO_NOTHING']"
		[Register ("DO_NOTHING")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction DoNothing {
			get {
				const string __id = "DO_NOTHING.Lcom/belverix/torranor/sdk/config/enums/TapAction;";
				// The C# name DoNothing maps to the Java field DO_NOTHING; only the Register name
				// and the id string have to match Java.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.TapAction> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/field[@name='FULLSCREEN']"
		[Register ("FULLSCREEN")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction Fullscreen {
			get {
				const string __id = "FULLSCREEN.Lcom/belverix/torranor/sdk/config/enums/TapAction;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.TapAction> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromValue", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/TapAction;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction? FromValue (string p0)
		{
			// Managed string converted to a Java local reference that the finally block deletes,
			// so repeated lookups do not exhaust the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java side decides which constant a string selects and may return null, which
				// becomes a null TapAction.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/TapAction;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.TapAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both success and a Java exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Invoked nonvirtually, so it is the Java TapAction toString that runs, and the result
			// string is freed after conversion.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// Reads the constant's value() string from Java, a separate method from toString and
			// from the constant name.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/TapAction;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction? ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf needs the exact constant name, for example "DO_NOTHING" rather
				// than "DoNothing". An unknown name makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/TapAction;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.TapAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='TapAction']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/TapAction;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction? [] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/TapAction;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns every TapAction constant in Java declaration order as wrapped managed
			// objects, and the local array reference is released.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.TapAction));
		}
	}
}
