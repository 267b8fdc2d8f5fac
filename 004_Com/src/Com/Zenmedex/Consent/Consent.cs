/*
 * Exposes a Java consent object and its four nested Java enums to .NET by forwarding every member
 * across JNI. Each type keeps one static JniPeerMembers table keyed by its JNI class name. Each
 * method, property or constant looks up its Java counterpart in that table by a "name.signature"
 * string, invokes it, and turns the returned local reference into a managed value. No public
 * constructor exists here, so Consent objects come from FromJson or from Java, and enum constants
 * come from static field reads, ValueOf or Values. The managed wrappers take ownership of each
 * returned local reference, so callers never release it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Consent
{

	/// <summary>
	/// Managed peer for the Java class com/zenmedex/consent/Consent. DoNotGenerateAcw means no Java
	/// callable wrapper is emitted, so the Java class must already exist in the app's Java code.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenmedex/consent/Consent", DoNotGenerateAcw=true)]
	public sealed class Consent : global::Com.Zenmedex.Consent.Task.Entity {

		
		
		
		/// <summary>
		/// Raw JNI handle of the Java class resolved by _members. The new modifier hides the base
		/// class's class_ref, so code in this type sees the consent class and not its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table rather than the base one is what makes the inherited
		/// Java.Lang.Object machinery look up members on the consent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// mark the dispatch boundary. Both come from the same _members table, so they describe the
		/// same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when a Java reference must be wrapped. The transfer argument says
		/// whether this peer takes over the reference (TransferLocalRef) or only borrows it
		/// (DoNotTransfer).
		/// </summary>
		internal Consent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read makes a fresh JNI call and nothing is cached on the managed side, so repeated
		/// reads in a loop cost one Java call each.
		/// </summary>
		public unsafe string IabConsentString {
		[global::Android.Runtime.Register ("getIabConsentString", "()Ljava/lang/String;", "")]
			get {
				// The key must match the Java name and JNI descriptor exactly. A typo only fails
				// at runtime, when the member lookup cannot find the method.
				const string __id = "getIabConsentString.()Ljava/lang/String;";
				// A non-virtual call runs the consent class's own getter directly. Because the
				// class is sealed, no managed override exists that could redirect it. Passing null
				// means no arguments are sent.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string. With TransferLocalRef it also deletes
				// the local reference afterwards, so references do not pile up in the JNI local
				// frame.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same path as IabConsentString, reading the Java getter getUSPrivacyString.
		/// </summary>
		public unsafe string USPrivacyString {
		[global::Android.Runtime.Register ("getUSPrivacyString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUSPrivacyString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static factory that hands a JSON object to the Java fromJson method and wraps the
		/// Consent it returns. All parsing rules live on the Java side.
		/// </summary>
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/zenmedex/consent/Consent;", "")]
		public static unsafe global::Com.Zenmedex.Consent.Consent FromJson (global::Org.Json.JSONObject p0)
		{
			try {
				// Stack buffer sized to the single parameter the descriptor declares. Its count
				// and order must match "(Lorg/json/JSONObject;)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is sent as a null Java reference instead of throwing here, so
				// the Java side decides the outcome.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lorg/json/JSONObject;)Lcom/zenmedex/consent/Consent;", __args);
				// Wraps the returned reference in a managed Consent peer, which becomes the owner
				// of that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned. Otherwise its managed peer
				// could be collected and its handle released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns a Status peer wrapping whichever Java constant the object's getStatus getter
		/// reports.
		/// </summary>
		[Register ("getStatus", "()Lcom/zenmedex/consent/Consent$Status;", "")]
		public unsafe global::Com.Zenmedex.Consent.Consent.Status GetStatus ()
		{
			const string __id = "getStatus.()Lcom/zenmedex/consent/Consent$Status;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Works like GetStatus, but reads the Java getZone getter and wraps a Zone constant.
		/// </summary>
		[Register ("getZone", "()Lcom/zenmedex/consent/Consent$Zone;", "")]
		public unsafe global::Com.Zenmedex.Consent.Consent.Zone GetZone ()
		{
			const string __id = "getZone.()Lcom/zenmedex/consent/Consent$Zone;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks the Java object whether the vendor named by p0 has consent. The answer is a
		/// three-way HasConsent value (TRUE, FALSE or UNKNOWN), not a bool.
		/// </summary>
		[Register ("hasConsentForVendor", "(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$HasConsent;", "")]
		public unsafe global::Com.Zenmedex.Consent.Consent.HasConsent HasConsentForVendor (string p0)
		{
			// Converts the .NET string into a new Java string local reference that this method
			// owns. By contrast, the JSONObject handle in FromJson belongs to its peer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("hasConsentForVendor.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$HasConsent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.HasConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the Java string is freed even when the call throws. The
				// result peer already holds its own reference, so deleting the argument cannot
				// affect it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One shared table per Java class, created when the type is first initialised. Every
		/// accessor above resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/Consent", typeof (Consent));

		/// <summary>
		/// Managed view of the Java enum HasConsent. Each nested enum declares its own _members,
		/// which hides the outer one, so field and method keys here resolve against the nested Java
		/// class Consent$HasConsent.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenmedex/consent/Consent$HasConsent", DoNotGenerateAcw=true)]
		public sealed class HasConsent : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant getter reads the Java static field on every access and wraps the
			/// reference it gets. Nothing is stored on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("FALSE")]
			public static global::Com.Zenmedex.Consent.Consent.HasConsent False {
				get {
					const string __id = "FALSE.Lcom/zenmedex/consent/Consent$HasConsent;";
					// The key pairs the field name with its type descriptor. That descriptor is
					// the enum's own class, because Java enum constants are static fields of that
					// class.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.HasConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TRUE")]
			public static global::Com.Zenmedex.Consent.Consent.HasConsent True {
				get {
					const string __id = "TRUE.Lcom/zenmedex/consent/Consent$HasConsent;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.HasConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Zenmedex.Consent.Consent.HasConsent Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/zenmedex/consent/Consent$HasConsent;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.HasConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	

			/// <summary>
			/// Hides the outer Consent.class_ref, so this nested type reports the enum's Java class
			/// instead.
			/// </summary>
			internal static new IntPtr class_ref {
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

			internal HasConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// Forwards to Java's Enum.valueOf, so the name must exactly match a constant such as
			/// "TRUE" or "UNKNOWN". Any other name makes the Java side throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$HasConsent;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.HasConsent ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// This is a static call, so no instance is passed and only the converted name
					// goes into the argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$HasConsent;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.HasConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns every constant in Java declaration order as a new managed array. Each call
			/// crosses JNI and builds the array again.
			/// </summary>
			[Register ("values", "()[Lcom/zenmedex/consent/Consent$HasConsent;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.HasConsent[] Values ()
			{
				const string __id = "values.()[Lcom/zenmedex/consent/Consent$HasConsent;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray walks the Java array, wraps each element as the given element type, and
				// releases the array's local reference.
				return (global::Com.Zenmedex.Consent.Consent.HasConsent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenmedex.Consent.Consent.HasConsent));
			}

			/// <summary>
			/// Same shape as Consent's table, keyed to the Consent$HasConsent class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/Consent$HasConsent", typeof (HasConsent));
		}

		/// <summary>
		/// ShouldShow has the same three constant names as HasConsent, but it is a separate Java
		/// class, so values from the two enums are not interchangeable.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenmedex/consent/Consent$ShouldShow", DoNotGenerateAcw=true)]
		public sealed class ShouldShow : global::Java.Lang.Enum {

			/// <summary>
			/// Read fresh from the Java static field FALSE on each access, as with HasConsent.
			/// </summary>
			[global::Android.Runtime.Register ("FALSE")]
			public static global::Com.Zenmedex.Consent.Consent.ShouldShow False {
				get {
					const string __id = "FALSE.Lcom/zenmedex/consent/Consent$ShouldShow;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.ShouldShow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TRUE")]
			public static global::Com.Zenmedex.Consent.Consent.ShouldShow True {
				get {
					const string __id = "TRUE.Lcom/zenmedex/consent/Consent$ShouldShow;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.ShouldShow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Zenmedex.Consent.Consent.ShouldShow Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/zenmedex/consent/Consent$ShouldShow;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.ShouldShow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	

			internal static new IntPtr class_ref {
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

			internal ShouldShow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$ShouldShow;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.ShouldShow ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$ShouldShow;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.ShouldShow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/zenmedex/consent/Consent$ShouldShow;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.ShouldShow[] Values ()
			{
				const string __id = "values.()[Lcom/zenmedex/consent/Consent$ShouldShow;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zenmedex.Consent.Consent.ShouldShow[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenmedex.Consent.Consent.ShouldShow));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/Consent$ShouldShow", typeof (ShouldShow));
		}

		/// <summary>
		/// Status has four constants: NON_PERSONALIZED, PARTLY_PERSONALIZED, PERSONALIZED and
		/// UNKNOWN. GetStatus returns one of them.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenmedex/consent/Consent$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("NON_PERSONALIZED")]
			public static global::Com.Zenmedex.Consent.Consent.Status NonPersonalized {
				get {
					const string __id = "NON_PERSONALIZED.Lcom/zenmedex/consent/Consent$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PARTLY_PERSONALIZED")]
			public static global::Com.Zenmedex.Consent.Consent.Status PartlyPersonalized {
				get {
					const string __id = "PARTLY_PERSONALIZED.Lcom/zenmedex/consent/Consent$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PERSONALIZED")]
			public static global::Com.Zenmedex.Consent.Consent.Status Personalized {
				get {
					const string __id = "PERSONALIZED.Lcom/zenmedex/consent/Consent$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Zenmedex.Consent.Consent.Status Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/zenmedex/consent/Consent$Status;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	

			internal static new IntPtr class_ref {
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
			/// The constructor is internal, so code outside this assembly cannot create enum peers.
			/// They come from the runtime wrapping Java references.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$Status;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.Status ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$Status;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/zenmedex/consent/Consent$Status;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.Status[] Values ()
			{
				const string __id = "values.()[Lcom/zenmedex/consent/Consent$Status;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zenmedex.Consent.Consent.Status[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenmedex.Consent.Consent.Status));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/Consent$Status", typeof (Status));
		}

		/// <summary>
		/// Zone constants are CCPA, GDPR, NONE and UNKNOWN, and GetZone returns one of them. NONE
		/// and UNKNOWN are distinct values.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenmedex/consent/Consent$Zone", DoNotGenerateAcw=true)]
		public sealed class Zone : global::Java.Lang.Enum {

			/// <summary>
			/// The property names use .NET casing (Ccpa), while the Register attribute and field
			/// key keep the Java name "CCPA". Renaming the property leaves the lookup intact, but
			/// changing the key breaks it.
			/// </summary>
			[global::Android.Runtime.Register ("CCPA")]
			public static global::Com.Zenmedex.Consent.Consent.Zone Ccpa {
				get {
					const string __id = "CCPA.Lcom/zenmedex/consent/Consent$Zone;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("GDPR")]
			public static global::Com.Zenmedex.Consent.Consent.Zone Gdpr {
				get {
					const string __id = "GDPR.Lcom/zenmedex/consent/Consent$Zone;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Zenmedex.Consent.Consent.Zone None {
				get {
					const string __id = "NONE.Lcom/zenmedex/consent/Consent$Zone;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Zenmedex.Consent.Consent.Zone Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/zenmedex/consent/Consent$Zone;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	

			internal static new IntPtr class_ref {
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

			internal Zone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			/// <summary>
			/// A name such as "GDPR" yields the Gdpr constant. Matching is case-sensitive, so the
			/// Java side rejects "gdpr".
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$Zone;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.Zone ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$Zone;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent.Zone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/zenmedex/consent/Consent$Zone;", "")]
			public static unsafe global::Com.Zenmedex.Consent.Consent.Zone[] Values ()
			{
				const string __id = "values.()[Lcom/zenmedex/consent/Consent$Zone;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zenmedex.Consent.Consent.Zone[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenmedex.Consent.Consent.Zone));
			}

			/// <summary>
			/// Keyed to Consent$Zone, where the "$" is how JNI names a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/Consent$Zone", typeof (Zone));
		}
	}
}
