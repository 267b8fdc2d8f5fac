/*
 * Exposes the constants of a Java enum of loading errors to managed code. Each static property
 * reads the Java static field of the same name through the shared _members table and wraps the
 * handle as a LoadingError, making a JNI field read on every access. Code calls the instance
 * getCode method. ValueOf and Values call the enum's static lookup methods. Instances come only
 * from existing Java handles through the internal constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	/// <summary>
	/// Sealed and based on Java.Lang.Enum, matching a Java enum type; no Java callable wrapper is
	/// produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/LoadingError", DoNotGenerateAcw=true)]
	public sealed class LoadingError : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name ties this property to the Java static field of that name.
		/// </summary>
		[global::Android.Runtime.Register ("AdTypeNotSupportedInAdapter")]
		public static global::Com.Galvono.Ads.LoadingError AdTypeNotSupportedInAdapter {
			get {
				// The field ID combines the field name, a dot, and the JNI type descriptor. For
				// example, "NoFill.Lcom/galvono/ads/LoadingError;".
				const string __id = "AdTypeNotSupportedInAdapter.Lcom/galvono/ads/LoadingError;";
				// Looks up the static field by its combined name-and-descriptor id and returns a
				// reference to the stored constant.
				var __o = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the field value's local reference to the wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("AdapterNotFound")]
		public static global::Com.Galvono.Ads.LoadingError AdapterNotFound {
			get {
				// The remaining constants follow the same pattern with only the field name in __id
				// changed. A mistyped name compiles but fails at runtime when the field lookup
				// runs.
				const string __id = "AdapterNotFound.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("Canceled")]
		public static global::Com.Galvono.Ads.LoadingError Canceled {
			get {
				const string __id = "Canceled.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ConnectionError")]
		public static global::Com.Galvono.Ads.LoadingError ConnectionError {
			get {
				const string __id = "ConnectionError.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("IncorrectAdunit")]
		public static global::Com.Galvono.Ads.LoadingError IncorrectAdunit {
			get {
				const string __id = "IncorrectAdunit.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("IncorrectCreative")]
		public static global::Com.Galvono.Ads.LoadingError IncorrectCreative {
			get {
				const string __id = "IncorrectCreative.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("InternalError")]
		public static global::Com.Galvono.Ads.LoadingError InternalError {
			get {
				const string __id = "InternalError.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("InvalidAssets")]
		public static global::Com.Galvono.Ads.LoadingError InvalidAssets {
			get {
				const string __id = "InvalidAssets.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every read of this property, like the others, makes a new JNI field read rather than
		/// returning a cached managed value.
		/// </summary>
		[global::Android.Runtime.Register ("NoFill")]
		public static global::Com.Galvono.Ads.LoadingError NoFill {
			get {
				const string __id = "NoFill.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("RequestError")]
		public static global::Com.Galvono.Ads.LoadingError RequestError {
			get {
				const string __id = "RequestError.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("RequestVerificationFailed")]
		public static global::Com.Galvono.Ads.LoadingError RequestVerificationFailed {
			get {
				const string __id = "RequestVerificationFailed.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SdkVersionNotSupported")]
		public static global::Com.Galvono.Ads.LoadingError SdkVersionNotSupported {
			get {
				const string __id = "SdkVersionNotSupported.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ServerError")]
		public static global::Com.Galvono.Ads.LoadingError ServerError {
			get {
				const string __id = "ServerError.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ShowFailed")]
		public static global::Com.Galvono.Ads.LoadingError ShowFailed {
			get {
				const string __id = "ShowFailed.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Last constant. Adding a constant means copying this block with both the Register name
		/// and the __id field name updated.
		/// </summary>
		[global::Android.Runtime.Register ("TimeoutError")]
		public static global::Com.Galvono.Ads.LoadingError TimeoutError {
			get {
				const string __id = "TimeoutError.Lcom/galvono/ads/LoadingError;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this enum's own class handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Ties base-class dispatch to this enum type, together with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot create new constants; wrappers come only from
		/// marshaling existing Java objects.
		/// </summary>
		internal LoadingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Initialized with the type, before any static property or method reads it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/LoadingError", typeof (LoadingError));

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='LoadingError']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get {
				// Method name plus JNI signature: no parameters, returns a Java int.
				const string __id = "getCode.()I";
			
					// No argument array is passed because getCode takes no parameters. The int
					// comes back unconverted.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='LoadingError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/ads/LoadingError;", "")]
		public static unsafe global::Com.Galvono.Ads.LoadingError ValueOf (string?p0)
		{
			// Method name plus signature: takes a Java String and returns a LoadingError.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvono/ads/LoadingError;";
			// The name is copied into a new Java string. The finally block deletes its local
			// reference even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// For an enum, Java's valueOf throws for a name that matches no constant. That
				// error reaches managed code as a Java exception, not as a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='LoadingError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvono/ads/LoadingError;", "")]
		public static unsafe global::Com.Galvono.Ads.LoadingError?[]? Values ()
		{
			const string __id = "values.()[Lcom/galvono/ads/LoadingError;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed LoadingError array and takes
				// ownership of the array's local reference.
				return (global::Com.Galvono.Ads.LoadingError?[]?)JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Ads.LoadingError));
			} finally {
			}
		}

	}
}
