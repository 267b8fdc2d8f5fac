/*
 * Wraps the Java FriendlyObstructionPurpose enum for .NET. CloseAd, NotVisible, Other and
 * VideoControls each read one static field over JNI, and ValueOf and Values forward to Java's enum
 * methods. No toString is bound here, so ToString on these wrappers is inherited from the
 * Java.Lang.Enum base rather than called through _members. All IDs are resolved through the shared
 * _members table, and the wrappers take over returned JNI local references with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	/// <summary>
	/// <para>Friendly obstruction purposes.</para><para>(&gt; = 1.3.2) NOT_VISIBLE, VIDEO_CONTROLS, CLOSE_AD were added. </para>
	/// </summary>
	/// <java-name>com/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose", DoNotGenerateAcw=true)]
	public sealed class FriendlyObstructionPurpose : global::Java.Lang.Enum {
		/// <summary>
		/// <para>(&gt; = 1.3.2) Close button or other form that's used to close the ad (close, minimise, x icon). </para>
		/// </summary>
		/// <java-name>CLOSE_AD</java-name>
		[Register ("CLOSE_AD")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose CloseAd {
			get {
				// The field key combines the constant name with its JNI type descriptor, which is
				// this class. Both parts must match the Java side, or the lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("CLOSE_AD.Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>(&gt; = 1.3.2) Not visible part of the ad (e.g. hidden by views). </para>
		/// </summary>
		/// <java-name>NOT_VISIBLE</java-name>
		[Register ("NOT_VISIBLE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose NotVisible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("NOT_VISIBLE.Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Other, purpose to other external obstruction. Supply a description param. </para>
		/// </summary>
		/// <java-name>OTHER</java-name>
		[Register ("OTHER")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose Other {
			get {
				// Like the other properties, this reads the field anew on every access and wraps
				// the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>(&gt; = 1.3.2) Video controls that can affect viewability of the ad (pause, play, progress bar...). </para>
		/// </summary>
		/// <java-name>VIDEO_CONTROLS</java-name>
		[Register ("VIDEO_CONTROLS")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose VideoControls {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("VIDEO_CONTROLS.Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for binding code in this assembly. It shares the resolution done by
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for every field and method ID in this class, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose", typeof (FriendlyObstructionPurpose));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold members report this binding's Java class and managed type, both taken from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper owns
		/// and later releases it.
		/// </summary>
		internal FriendlyObstructionPurpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;";
			// p0 becomes a JNI local reference owned here. The finally block frees it even when
			// valueOf throws, so repeated failed lookups do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching uses the Java constant name exactly. "CLOSE_AD" gives CloseAd, but the
				// .NET name "CloseAd" fails, because Java knows only the registered names.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose[] Values ()
		{
			const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/FriendlyObstructionPurpose;";
			try {
				// No arguments are passed. GetArray turns the Java array into a new managed array
				// of wrappers and takes over its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.FriendlyObstructionPurpose));
			} finally {
			}
		}
	}
}
