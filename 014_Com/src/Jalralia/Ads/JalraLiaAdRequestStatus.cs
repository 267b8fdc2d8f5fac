/*
 * Binds a Java status object that is built from a nested status-code enum and offers a message
 * getter, a status-code getter and a custom-message setter that returns a status object. The
 * nested StatusCode class wraps the Java enum. Each named constant is read from its Java static
 * field on every access, and ValueOf and Values call the enum's static lookup methods. The outer
 * and nested classes keep separate peer-member tables because each one is bound to its own Java
 * class, so method and field lookups are cached per class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Jalralia.Ads;
using Java.Lang;


namespace Com.Jalralia.Ads {
	/// <java-name>com/jalralia/ads/JalraLiaAdRequestStatus</java-name>
	[global::Android.Runtime.Register ("com/jalralia/ads/JalraLiaAdRequestStatus", DoNotGenerateAcw=true)]
	public sealed class JalraLiaAdRequestStatus : global::Java.Lang.Object {
		/// <summary>
		/// The peer table for JalraLiaAdRequestStatus is keyed by the Java class name. StatusCode
		/// below keeps its own table for the nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/ads/JalraLiaAdRequestStatus", typeof (JalraLiaAdRequestStatus));

		/// <summary>
		/// JNI handle of the bound outer Java class, resolved through the peer-member table.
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
		/// Reports this binding's Java class to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java status object. The transfer argument decides whether this peer
		/// takes over the given reference.
		/// </summary>
		internal JalraLiaAdRequestStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;)V", "")]
		public unsafe JalraLiaAdRequestStatus (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, construction stops here instead
			// of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// No string is marshalled here, so the finally block only keeps p0 alive and has no
			// local reference to delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status code is sent as a zero handle, which means Java null. Whether the
				// Java constructor accepts that is decided on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor.
				// TransferLocalRef lets the peer take over the local reference from
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;)V", this, __args);
			} finally {
				// Keeps the StatusCode wrapper reachable until the JNI calls that read its handle
				// are done.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string? Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				// The returned Java string is converted to a .NET string, and its local reference
				// is released by TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus']/method[@name='getStatusCode' and count(parameter)=0]"
		[Register ("getStatusCode", "()Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", "")]
		public unsafe global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode? GetStatusCode ()
		{
			// Wraps whatever enum constant the Java object currently reports. A fresh JNI call is
			// made each time, with no managed caching.
			return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatusCode.()Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus']/method[@name='setCustomMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomMessage", "(Ljava/lang/String;)Lcom/jalralia/ads/JalraLiaAdRequestStatus;", "")]
		public unsafe global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? SetCustomMessage (string? p0)
		{
			// The custom message is marshalled as a local string reference, which the finally
			// block deletes even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method returns a JalraLiaAdRequestStatus object, which is wrapped and
				// returned. Whether it is the same object as this one is decided by the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setCustomMessage.(Ljava/lang/String;)Lcom/jalralia/ads/JalraLiaAdRequestStatus;", this, __args);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>com/jalralia/ads/JalraLiaAdRequestStatus$StatusCode</java-name>
		[global::Android.Runtime.Register ("com/jalralia/ads/JalraLiaAdRequestStatus$StatusCode", DoNotGenerateAcw=true)]
		public sealed class StatusCode : global::Java.Lang.Enum {
			/// <summary>
			/// Separate peer-member table for the nested Java enum class. It caches static field
			/// and method lookups by keys that pair a Java name with its JNI signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/ads/JalraLiaAdRequestStatus$StatusCode", typeof (StatusCode));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='AD_ACTIVE']"
			[Register ("AD_ACTIVE")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode AdActive {
				get {
					// Reads the Java static field through JNI on every access and wraps the
					// returned local reference. No managed field holds the value, so each read
					// repeats the JNI round trip.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("AD_ACTIVE.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='AD_NO_LONGER_AVAILABLE']"
			[Register ("AD_NO_LONGER_AVAILABLE")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode AdNoLongerAvailable {
				get {
					// In the key, the text before the dot is the Java field name and the text
					// after it is the JNI type descriptor. In the descriptor, slashes separate
					// packages and the dollar sign marks the nested StatusCode class.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("AD_NO_LONGER_AVAILABLE.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='CALLED_FROM_WRONG_THREAD']"
			[Register ("CALLED_FROM_WRONG_THREAD")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode CalledFromWrongThread {
				get {
					// The descriptor must match the field's declared Java type exactly. A mismatch
					// or a misspelled constant name fails only at run time, when the field lookup
					// finds nothing.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("CALLED_FROM_WRONG_THREAD.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='CONFIGURATION_ERROR']"
			[Register ("CONFIGURATION_ERROR")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode ConfigurationError {
				get {
					// The managed property name is the Java constant name in Pascal case, while
					// the Register attribute above keeps the Java spelling CONFIGURATION_ERROR.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("CONFIGURATION_ERROR.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='EARLY_REFRESH_REQUEST']"
			[Register ("EARLY_REFRESH_REQUEST")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode EarlyRefreshRequest {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("EARLY_REFRESH_REQUEST.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='GDPR_COMPLIANCE_ENFORCED']"
			[Register ("GDPR_COMPLIANCE_ENFORCED")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode GdprComplianceEnforced {
				get {
					// Reads the Java constant the same way as the others. The property only
					// exposes the value and applies no logic of its own.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("GDPR_COMPLIANCE_ENFORCED.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='GET_SIGNALS_CALLED_WHILE_LOADING']"
			[Register ("GET_SIGNALS_CALLED_WHILE_LOADING")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode GetSignalsCalledWhileLoading {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("GET_SIGNALS_CALLED_WHILE_LOADING.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode InternalError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='INVALID_RESPONSE_IN_LOAD']"
			[Register ("INVALID_RESPONSE_IN_LOAD")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode InvalidResponseInLoad {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("INVALID_RESPONSE_IN_LOAD.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='LOAD_WITH_RESPONSE_CALLED_WHILE_LOADING']"
			[Register ("LOAD_WITH_RESPONSE_CALLED_WHILE_LOADING")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode LoadWithResponseCalledWhileLoading {
				get {
					// This is the longest key in the class, but its lookup works the same way: the
					// field name before the dot, then the same StatusCode descriptor.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("LOAD_WITH_RESPONSE_CALLED_WHILE_LOADING.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='LOW_MEMORY']"
			[Register ("LOW_MEMORY")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode LowMemory {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("LOW_MEMORY.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='MISSING_REQUIRED_DEPENDENCIES']"
			[Register ("MISSING_REQUIRED_DEPENDENCIES")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode MissingRequiredDependencies {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("MISSING_REQUIRED_DEPENDENCIES.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='MONETIZATION_DISABLED']"
			[Register ("MONETIZATION_DISABLED")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode MonetizationDisabled {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("MONETIZATION_DISABLED.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='NETWORK_UNREACHABLE']"
			[Register ("NETWORK_UNREACHABLE")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode NetworkUnreachable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("NETWORK_UNREACHABLE.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='NO_ERROR']"
			[Register ("NO_ERROR")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode NoError {
				get {
					// Same static-field read as the other constants. Nothing in this class treats
					// this value differently from any other status code.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("NO_ERROR.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode NoFill {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("NO_FILL.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='REPETITIVE_LOAD']"
			[Register ("REPETITIVE_LOAD")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode RepetitiveLoad {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("REPETITIVE_LOAD.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='REQUEST_INVALID']"
			[Register ("REQUEST_INVALID")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode RequestInvalid {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("REQUEST_INVALID.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='REQUEST_PENDING']"
			[Register ("REQUEST_PENDING")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode RequestPending {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("REQUEST_PENDING.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='REQUEST_TIMED_OUT']"
			[Register ("REQUEST_TIMED_OUT")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode RequestTimedOut {
				get {
					// Like every constant here, this getter opens a new JNI call per access.
					// Callers that read it in a loop can store the result in a local.
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("REQUEST_TIMED_OUT.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/field[@name='SERVER_ERROR']"
			[Register ("SERVER_ERROR")]
			public static global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode ServerError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (_members.StaticFields.GetObjectValue ("SERVER_ERROR.Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the nested enum class, separate from the outer class_ref.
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
			/// Wraps an existing Java enum constant. Managed code obtains instances through the
			/// static properties, ValueOf or Values.
			/// </summary>
			internal StatusCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", "")]
			public static unsafe global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode? ValueOf (string? p0)
			{
				// The name is marshalled as a local string reference and deleted in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call with no instance. Java's enum valueOf needs the exact constant
					// name: NO_FILL yields the same constant as NoFill, but NoFill or no_fill has
					// no match, and the Java exception that follows surfaces through this call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='JalraLiaAdRequestStatus.StatusCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", "")]
			public static unsafe global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode[]? Values ()
			{
				// Java's values() returns a new array in Java declaration order, which need not
				// match the order of the properties above. GetArray converts it to a StatusCode
				// array, and TransferLocalRef releases the array's local reference.
				return (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalralia/ads/JalraLiaAdRequestStatus$StatusCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus.StatusCode));
			}

		}
	}
}
