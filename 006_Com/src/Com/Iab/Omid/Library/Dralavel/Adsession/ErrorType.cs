/*
 * Makes the Java ErrorType enum usable from .NET, with its Generic and Video constants read as
 * static fields over JNI. Every lookup passes through the _members table by a key that joins a
 * name with a signature. Each returned local reference is handed to a wrapper via
 * TransferLocalRef, and that wrapper then owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	/// <summary>
	/// <para>An enum describing the types of errors AdSessions can be sent. </para>
	/// </summary>
	/// <java-name>com/iab/omid/library/dralavel/adsession/ErrorType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {
		/// <summary>
		/// <para>Generic error.</para>
		/// </summary>
		/// <java-name>GENERIC</java-name>
		[Register ("GENERIC")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType Generic {
			get {
				// GetObjectValue yields the field's value as a JNI reference. GetObject wraps it
				// and takes ownership, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType> (_members.StaticFields.GetObjectValue ("GENERIC.Lcom/iab/omid/library/dralavel/adsession/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Video related error.</para>
		/// </summary>
		/// <java-name>VIDEO</java-name>
		[Register ("VIDEO")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/iab/omid/library/dralavel/adsession/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member below. The class path must match the Java class named in the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/ErrorType", typeof (ErrorType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come straight from _members, so they name the same Java class and
		/// managed type as the registration.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			
			try {
				// Nonvirtual call: the toString defined for this Java class runs. The returned
				// string's local reference is released once it has been converted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/ErrorType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/ErrorType;";
			// This Java string stays owned by the method until the finally block deletes it, which
			// also happens if Java throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// "GENERIC" returns the Generic constant. A name that matches no constant makes
				// Java's enum valueOf throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/ErrorType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType[] Values ()
		{
			const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/ErrorType;";
			try {
				// Each call builds a fresh managed array from the Java values() result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType));
			} finally {
			}
		}
	}
}
