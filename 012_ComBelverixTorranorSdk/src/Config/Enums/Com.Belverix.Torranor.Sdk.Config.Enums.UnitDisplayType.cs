/*
 * Wraps the Java enum com/belverix/torranor/sdk/config/enums/UnitDisplayType, which has eight
 * constants, BANNER through VERTICAL. Beyond the constant accessors and the usual lookups, it
 * exposes two boolean properties, IsDeprecated and IsFullscreenUnit, that ask the Java constant on
 * every read instead of holding a value in C#. Every member goes through one shared static member
 * table. Lookups that take a string allocate a Java local reference and free it in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Config.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/config/enums/UnitDisplayType", DoNotGenerateAcw=true)]
	public sealed partial class UnitDisplayType : global::Java.Lang.Enum {

		/// <summary>
		/// Member table for UnitDisplayType. All eight static field ids and every method id below
		/// are resolved through it, so each must match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/config/enums/UnitDisplayType", typeof (UnitDisplayType));
		/// <summary>
		/// Java class handle held by the shared table; it is borrowed here, not handed over.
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
		/// ThresholdClass and ThresholdType both come from the same table and name exactly this
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor for existing Java references; transfer states whether the
		/// wrapper takes over, copies or leaves the reference.
		/// </summary>
		internal UnitDisplayType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='BANNER']"
		[Register ("BANNER")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Banner {
			get {
				const string __id = "BANNER.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				// Banner is read from its Java static field on every access; no constant is cached
				// in C#.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				// TransferLocalRef gives the field's local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Default {
			get {
				// DEFAULT is one of the eight constants and is fetched the same way.
				const string __id = "DEFAULT.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='INTERSTITIAL']"
		[Register ("INTERSTITIAL")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Interstitial {
			get {
				const string __id = "INTERSTITIAL.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='LANDSCAPE']"
		[Register ("LANDSCAPE")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Landscape {
			get {
				// The LANDSCAPE field of this enum is distinct from Orientation.Landscape; the two
				// ids name different Java classes and are never interchangeable.
				const string __id = "LANDSCAPE.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='MRECT']"
		[Register ("MRECT")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Mrect {
			get {
				// The C# name Mrect maps to the Java field MRECT through the id string.
				const string __id = "MRECT.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='REWARDED']"
		[Register ("REWARDED")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Rewarded {
			get {
				const string __id = "REWARDED.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='SQUARE']"
		[Register ("SQUARE")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Square {
			get {
				const string __id = "SQUARE.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/field[@name='VERTICAL']"
		[Register ("VERTICAL")]
		public static global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType Vertical {
			get {
				const string __id = "VERTICAL.Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsDeprecated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='isDeprecated' and count(parameter)=0]"
			[Register ("isDeprecated", "()Z", "")]
			get {
				const string __id = "isDeprecated.()Z";
				// Calls the Java isDeprecated() on this constant each time the property is read,
				// over a nonvirtual JNI call that returns a primitive boolean.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool IsFullscreenUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='isFullscreenUnit' and count(parameter)=0]"
			[Register ("isFullscreenUnit", "()Z", "")]
			get {
				const string __id = "isFullscreenUnit.()Z";
				// The Java isFullscreenUnit() decides which constants count as fullscreen. The
				// answer is fetched fresh on every read, so callers testing it often make one JNI
				// call each time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromValue", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType? FromValue (string p0)
		{
			// Turns the string into a Java local reference for the call; the finally block deletes
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java fromValue picks the constant for a given string and may return null,
				// which becomes a null UnitDisplayType.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromValue.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Nonvirtual call to the Java class's own toString; the string reference is converted
			// and then freed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// Returns the Java value() string, which comes from a separate method from toString
			// and from the constant name.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType? ValueOf (string p0)
		{
			// Lookup by exact Java constant name, for example "INTERSTITIAL"; an unknown name
			// makes Java throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches names only. A string that fromValue maps to a constant
				// need not be a valid name here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.config.enums']/class[@name='UnitDisplayType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType? [] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/config/enums/UnitDisplayType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java values() array into UnitDisplayType wrappers in Java declaration
			// order and releases the local array reference.
			return (global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType? []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.Config.Enums.UnitDisplayType));
		}
	}
}
