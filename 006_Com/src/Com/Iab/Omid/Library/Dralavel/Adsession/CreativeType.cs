/*
 * Exposes the Java enum CreativeType to .NET: each static property reads one Java enum constant
 * over JNI and wraps it, and ToString, ValueOf and Values forward to the matching Java methods.
 * All JNI access goes through the shared _members table, keyed by strings that join a member name
 * with its JNI signature. Each key must match the Java class exactly, or the lookup fails at run
 * time. Results come back as JNI local references, which the managed wrappers take over with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	/// <java-name>com/iab/omid/library/dralavel/adsession/CreativeType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/CreativeType", DoNotGenerateAcw=true)]
	public sealed class CreativeType : global::Java.Lang.Enum {
		/// <summary>
		/// <para>For output events of Audible and (when appropriate) Viewable impression types. </para>
		/// </summary>
		/// <java-name>AUDIO</java-name>
		[Register ("AUDIO")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType Audio {
			get {
				// Reads the static field AUDIO, whose JNI type descriptor is this class itself,
				// and wraps it. Nothing is cached on the managed side, so each get is a fresh JNI
				// field read.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("AUDIO.Lcom/iab/omid/library/dralavel/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For output events of all impression types, triggered when the JavaScript sent a creativeType value indicating that it does not map to one of the predefined CreativeType values. </para>
		/// </summary>
		/// <java-name>DEFINED_BY_JAVASCRIPT</java-name>
		[Register ("DEFINED_BY_JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType DefinedByJavascript {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("DEFINED_BY_JAVASCRIPT.Lcom/iab/omid/library/dralavel/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For impressions of impression types Loaded, Begin to Render, and One Pixel. </para>
		/// </summary>
		/// <java-name>HTML_DISPLAY</java-name>
		[Register ("HTML_DISPLAY")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType HtmlDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("HTML_DISPLAY.Lcom/iab/omid/library/dralavel/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For output events of all impression types, triggered when the JavaScript sent a creativeType value corresponding to native display ads. </para>
		/// </summary>
		/// <java-name>NATIVE_DISPLAY</java-name>
		[Register ("NATIVE_DISPLAY")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType NativeDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("NATIVE_DISPLAY.Lcom/iab/omid/library/dralavel/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For output events of all impression types. </para>
		/// </summary>
		/// <java-name>VIDEO</java-name>
		[Register ("VIDEO")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/iab/omid/library/dralavel/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class as resolved by _members, for binding code in this assembly
		/// that needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type. Every field read and method call below
		/// looks up its ID here, so the path must stay in step with the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/CreativeType", typeof (CreativeType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for. Both come from _members, so they cannot drift from the registration.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base whether the
		/// wrapper takes over that reference, as with the TransferLocalRef handles used throughout
		/// this class.
		/// </summary>
		internal CreativeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			
			try {
				// Called nonvirtually, so the toString defined for this Java class runs even for a
				// constant with its own body. GetString converts the result to a .NET string and
				// releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/CreativeType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/CreativeType;";
			// The Java copy of p0 is a local reference owned by this method. The finally block
			// deletes it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the exact, case-sensitive constant name. "VIDEO"
				// yields Video, while "video" or an unknown name makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/CreativeType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType[] Values ()
		{
			const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/CreativeType;";
			try {
				// values takes no arguments, hence null. GetArray copies the returned Java array
				// into a new managed array of wrappers in Java declaration order, so changing the
				// result never touches the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.CreativeType));
			} finally {
			}
		}
	}
}
