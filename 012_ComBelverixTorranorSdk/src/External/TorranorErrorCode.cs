/*
 * Wraps the Java enum TorranorErrorCode so managed code can use its constants and methods. Each
 * constant property reads the matching Java static field through the shared _members table, keyed
 * as the field name, a dot and its JNI type signature, and returns the managed wrapper for that
 * Java object. GetMetricable, ShouldSendTimeMetric and ToString invoke the Java methods
 * nonvirtually, which suits a sealed type that no subclass can override. ValueOf and Values call
 * the enum's static methods. Metricable, the type GetMetricable returns, is declared in another
 * part of this partial class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorErrorCode", DoNotGenerateAcw=true)]
	public sealed partial class TorranorErrorCode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode Cancelled {
			// Every constant getter below has this shape. It fetches the static field by its key,
			// then GetObject takes over the returned local reference (TransferLocalRef) so that
			// none is left open after the getter returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("CANCELLED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='CONNECTION_ERROR']"
		[Register ("CONNECTION_ERROR")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ConnectionError {
			// Nothing is cached in managed code, so each access to a constant costs one JNI
			// static-field read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("CONNECTION_ERROR.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='CONNECTION_TIMEOUT']"
		[Register ("CONNECTION_TIMEOUT")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ConnectionTimeout {
			// The key must match the Java side exactly: CONNECTION_TIMEOUT before the dot, and the
			// enum's JNI type after it. A typo compiles but fails only when the property is first
			// read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("CONNECTION_TIMEOUT.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='ERROR_CODE_NATIVE_VIDEO_NOT_SUPPORTED']"
		[Register ("ERROR_CODE_NATIVE_VIDEO_NOT_SUPPORTED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ErrorCodeNativeVideoNotSupported {
			// The managed property name differs in style from the Java constant; only the key
			// string decides which field is read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("ERROR_CODE_NATIVE_VIDEO_NOT_SUPPORTED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='ERROR_CONFIGURATION_MISMATCH']"
		[Register ("ERROR_CONFIGURATION_MISMATCH")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ErrorConfigurationMismatch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("ERROR_CONFIGURATION_MISMATCH.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='INVALID_INPUT']"
		[Register ("INVALID_INPUT")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode InvalidInput {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_INPUT.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='IN_FLIGHT_TIMEOUT']"
		[Register ("IN_FLIGHT_TIMEOUT")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode InFlightTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("IN_FLIGHT_TIMEOUT.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='LOAD_TIMEOUT']"
		[Register ("LOAD_TIMEOUT")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode LoadTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("LOAD_TIMEOUT.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='NATIVE_ADS_NOT_SUPPORTED_FOR_OS']"
		[Register ("NATIVE_ADS_NOT_SUPPORTED_FOR_OS")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode NativeAdsNotSupportedForOs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("NATIVE_ADS_NOT_SUPPORTED_FOR_OS.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='NON_SECURE_CONTENT_DETECTED']"
		[Register ("NON_SECURE_CONTENT_DETECTED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode NonSecureContentDetected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("NON_SECURE_CONTENT_DETECTED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='NO_FILL']"
		[Register ("NO_FILL")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode NoFill {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("NO_FILL.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='SDK_INTERNAL_ERROR']"
		[Register ("SDK_INTERNAL_ERROR")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode SdkInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("SDK_INTERNAL_ERROR.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='SDK_NOT_INITIALIZED']"
		[Register ("SDK_NOT_INITIALIZED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode SdkNotInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("SDK_NOT_INITIALIZED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='SERVER_INTERNAL_ERROR']"
		[Register ("SERVER_INTERNAL_ERROR")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ServerInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("SERVER_INTERNAL_ERROR.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='SERVER_INVALID_RESPONSE']"
		[Register ("SERVER_INVALID_RESPONSE")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ServerInvalidResponse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("SERVER_INVALID_RESPONSE.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='SPOT_DISABLED']"
		[Register ("SPOT_DISABLED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode SpotDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("SPOT_DISABLED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='UNKNOWN_APP_ID']"
		[Register ("UNKNOWN_APP_ID")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode UnknownAppId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("UNKNOWN_APP_ID.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/field[@name='UNSPECIFIED']"
		[Register ("UNSPECIFIED")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode Unspecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (_members.StaticFields.GetObjectValue ("UNSPECIFIED.Lcom/belverix/torranor/sdk/external/TorranorErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	/// <summary>
	/// Shared by every member of this class. It resolves the Java class, and the field and method
	/// IDs that the keys name, against TorranorErrorCode rather than the Enum base.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorErrorCode", typeof (TorranorErrorCode));

		/// <summary>
		/// Raw JNI handle of the TorranorErrorCode Java class, available to other code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this table makes base-class code in Java.Lang.Object and Java.Lang.Enum
		/// resolve members against TorranorErrorCode.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	/// <summary>
	/// This Java class and the managed type below are what the runtime compares an instance against
	/// when deciding how to dispatch calls for it.
	/// </summary>
	protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

	protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap Java objects that already exist. Callers obtain instances from the
		/// constant properties, Values or ValueOf, never by constructing one.
		/// </summary>
		internal TorranorErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/method[@name='getMetricable' and count(parameter)=0]"
		[Register ("getMetricable", "()Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", "")]
		public unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable GetMetricable ()
		{
			// Calls getMetricable nonvirtually on this object and wraps the Metricable constant it
			// returns. The wrapper takes over the result's local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMetricable.()Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/method[@name='shouldSendTimeMetric' and count(parameter)=0]"
		[Register ("shouldSendTimeMetric", "()Z", "")]
		public unsafe bool ShouldSendTimeMetric ()
		{
			// The Java boolean comes back as a value, so there is no object reference to release.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("shouldSendTimeMetric.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			// Overriding ToString means string formatting and debugger displays show the text from
			// Java's toString. GetString converts the Java string and frees its local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ValueOf (string p0)
		{
			// The name must match a constant exactly; for example, ValueOf("NO_FILL") yields the
			// same Java object that NoFill reads. The local string created here is deleted in the
			// finally, even when Java throws for an unknown name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm holds the local reference to the constant. GetObject consumes it on the
				// next line, so it is not deleted separately.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result reference was already handed to the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode[] Values ()
		{
			// One JNI call returns all constants in the Java declaration order. GetArray converts
			// them to managed wrappers and returns a System.Array, hence the cast to the typed
			// array.
			return (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode));
		}
	}
}
