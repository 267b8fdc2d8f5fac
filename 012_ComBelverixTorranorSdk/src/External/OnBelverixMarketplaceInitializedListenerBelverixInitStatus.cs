/*
 * Mirrors the Java enum of marketplace initialization outcomes as a .NET class. Each static
 * property reads the matching Java enum constant by name and signature on every access and returns
 * its managed wrapper, so values are Java objects rather than .NET enum numbers. ValueOf and
 * Values call the Java enum's static methods to find one constant by name or to list all of them.
 * Every member resolves its field or method through the shared _members table bound to the Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External {
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus", DoNotGenerateAcw=true)]
	public sealed class OnBelverixMarketplaceInitializedListenerBelverixInitStatus : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("FAILED")]
		public static global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus Failed {
			get {
				// The field key is the Java field name and its type signature joined by a dot. The
				// local reference returned is passed to GetObject with TransferLocalRef, so the
				// wrapper takes ownership of it and frees it.
				var __rm = _members.StaticFields.GetObjectValue ("FAILED.Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILED_NO_KITS_DETECTED")]
		public static global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus FailedNoKitsDetected {
			get {
				var __rm = _members.StaticFields.GetObjectValue ("FAILED_NO_KITS_DETECTED.Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INVALID_APP_ID")]
		public static global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus InvalidAppId {
			get {
				var __rm = _members.StaticFields.GetObjectValue ("INVALID_APP_ID.Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESSFULLY")]
		public static global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus Successfully {
			get {
				var __rm = _members.StaticFields.GetObjectValue ("SUCCESSFULLY.Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class, resolved through _members; the new modifier hides the
		/// base class's class_ref.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java interop runtime which Java class and managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java enum reference handed in by the runtime; there is no public constructor,
		/// because constants come only from the Java side.
		/// </summary>
		internal OnBelverixMarketplaceInitializedListenerBelverixInitStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;";
			// NewString creates a local JNI string, and the finally block deletes it whether
			// valueOf returns or throws. Java's Enum.valueOf throws IllegalArgumentException when
			// p0 names no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus[] Values ()
		{
			const string __id = "values.()[Lcom/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus;";
			// Java's values() returns a new array each call; GetArray turns it into a managed
			// array of wrappers and, because of TransferLocalRef, frees the Java array reference.
			return (Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Belverix.Torranor.Sdk.External.OnBelverixMarketplaceInitializedListenerBelverixInitStatus));
		}

		/// <summary>
		/// Binds this type to the Java class by its JNI name, with the nested-class $ separator;
		/// every property and method above looks up its field or method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/OnBelverixMarketplaceInitializedListener$BelverixInitStatus", typeof (OnBelverixMarketplaceInitializedListenerBelverixInitStatus));
	}
}
