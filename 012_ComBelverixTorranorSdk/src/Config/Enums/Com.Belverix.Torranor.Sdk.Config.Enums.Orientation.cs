/*
 * Exposes the Java enum com/belverix/torranor/sdk/config/enums/Orientation to C# as a thin JNI
 * wrapper that holds no state of its own beyond one shared static member table. Constants are
 * fetched from Java static fields on each access. String lookups create a temporary Java string
 * and release it after the static call. Each constant also carries a mutable boolean field that is
 * read and written directly on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/Orientation", DoNotGenerateAcw=true)]
	public sealed partial class Orientation : global::Java.Lang.Enum {
		/// <summary>
		/// Every field read, method call and class handle in this type goes through this one table.
		/// Each id string is a Java member name plus its JNI signature, and it must match the Java
		/// class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/Orientation", typeof (Orientation));
		/// <summary>
		/// Handle of the Java class as the shared table holds it; callers borrow it and must not
		/// release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this exact Java and managed type, and both
		/// are read from the same table so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs only when the runtime wraps an existing Java reference; transfer says how the new
		/// wrapper treats that reference. Because it is internal, callers get constants through the
		/// static properties and lookup methods instead.
		/// </summary>
		internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/field[@name='LANDSCAPE']"
		[Register ("LANDSCAPE")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation Landscape {
			get {
				const string __id = "LANDSCAPE.Lcom/belverix/torranor/sdk/config/enums/Orientation;";
				// Each read of Landscape makes a fresh JNI static field read; nothing is cached on
				// the managed side.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so it is released rather than leaked.
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation None {
			get {
				const string __id = "NONE.Lcom/belverix/torranor/sdk/config/enums/Orientation;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/field[@name='PORTRAIT']"
		[Register ("PORTRAIT")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation Portrait {
			get {
				const string __id = "PORTRAIT.Lcom/belverix/torranor/sdk/config/enums/Orientation;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/field[@name='USER']"
		[Register ("USER")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation User {
			get {
				const string __id = "USER.Lcom/belverix/torranor/sdk/config/enums/Orientation;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/field[@name='allowOrientationChange']"
		[Register ("allowOrientationChange")]
		public bool AllowOrientationChange {
			get {
				const string __id = "allowOrientationChange.Z";

				// The id ends in Z, the JNI code for boolean, and the value is read from the Java
				// object on every get.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "allowOrientationChange.Z";

				// Writes the Java field with no check. A Java enum constant is one shared
				// instance, so setting this on Portrait changes the value that every other holder
				// of Portrait sees, in Java and in C#.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromValue", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Orientation;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation? FromValue (string p0)
		{
			// Creates a JNI local reference for the string before the call. The finally below
			// deletes it, so it is released even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The mapping from string to constant lives in the Java fromValue. A null result
				// comes back as a null wrapper, as the nullable return type allows.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Orientation;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// The nonvirtual call runs the Java class's own toString on this constant, and the
			// returned string reference is converted and freed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Orientation;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation? ValueOf (string p0)
		{
			// Standard Java enum lookup by constant name, for example "PORTRAIT". A name that
			// matches no constant makes Java throw instead of returning null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/Orientation;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='Orientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/Orientation;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation? [] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/Orientation;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns the constants in declaration order. GetArray turns that array
			// into Orientation wrappers and frees the local array reference.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation));
		}
	}
}
