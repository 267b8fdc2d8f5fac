/*
 * Presents the Java Owner enum to .NET as three constants, Javascript, Native and None, plus
 * bindings for toString, valueOf and values. Each member resolves its JNI ID through the static
 * _members table. Any returned local reference is handed to a managed wrapper with
 * TransferLocalRef. Constants are not cached on the managed side, so each property read is a
 * separate JNI field access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	/// <java-name>com/iab/omid/library/dralavel/adsession/Owner</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/Owner", DoNotGenerateAcw=true)]
	public sealed class Owner : global::Java.Lang.Enum {
		/// <java-name>JAVASCRIPT</java-name>
		[Register ("JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner Javascript {
			get {
				// The key is the Java field name JAVASCRIPT plus its type descriptor. The .NET
				// name Javascript differs in case and plays no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner> (_members.StaticFields.GetObjectValue ("JAVASCRIPT.Lcom/iab/omid/library/dralavel/adsession/Owner;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>NATIVE</java-name>
		[Register ("NATIVE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner Native {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner> (_members.StaticFields.GetObjectValue ("NATIVE.Lcom/iab/omid/library/dralavel/adsession/Owner;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>NONE</java-name>
		[Register ("NONE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner> (_members.StaticFields.GetObjectValue ("NONE.Lcom/iab/omid/library/dralavel/adsession/Owner;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Field and method lookups below all go through this table, built from the Java class path
		/// and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/Owner", typeof (Owner));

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
		/// Wraps an existing Java reference, taking ownership only when transfer says so.
		/// </summary>
		internal Owner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			
			try {
				// The nonvirtual call runs this Java class's toString. GetString then converts the
				// result and releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/Owner;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/Owner;";
			// The Java string made from p0 is freed in the finally block, even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// "NONE" returns the None constant. "none" or any other unmatched name makes
				// Java's enum valueOf throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/Owner;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner[] Values ()
		{
			const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/Owner;";
			try {
				// Each call returns a new managed array of wrappers in Java declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner));
			} finally {
			}
		}
	}
}
