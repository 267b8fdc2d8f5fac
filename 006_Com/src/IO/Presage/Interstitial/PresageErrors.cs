/*
 * Maps a Java class's error codes to C# integer constants and exposes its singleton Java instance
 * through JNI. All JNI lookups share the cached peer members created once per type, and the
 * Instance property reads the Java static field each time it is accessed.
 */
using System;
using Android.Runtime;

namespace IO.Presage.Interstitial {


	/// <summary>
	///  <para>Additional informations about the kind of error that could occurs during process.</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/presage/interstitial/PresageErrors", DoNotGenerateAcw=true)]
	public sealed partial class PresageErrors : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI type information for the Java class; class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/presage/interstitial/PresageErrors", typeof (PresageErrors));

		internal static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the runtime how ownership of that
		/// handle passes to the new wrapper.
		/// </summary>
		internal PresageErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The codes run from 0 to 8 with no duplicates, and as C# constants their values are
		/// compiled into calling code.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVITY_IN_BACKGROUND")]
		public const int ActivityInBackground = 7;

		[global::Android.Runtime.Register ("AD_DISABLED")]
		public const int AdDisabled = 2;

		[global::Android.Runtime.Register ("AD_EXPIRED")]
		public const int AdExpired = 4;

		[global::Android.Runtime.Register ("ANOTHER_AD_ALREADY_DISPLAYED")]
		public const int AnotherAdAlreadyDisplayed = 8;

		[global::Android.Runtime.Register ("LOAD_FAILED")]
		public const int LoadFailed = 0;

		[global::Android.Runtime.Register ("NO_INTERNET_CONNECTION")]
		public const int NoInternetConnection = 1;

		[global::Android.Runtime.Register ("PROFIG_NOT_SYNCED")]
		public const int ProfigNotSynced = 3;

		[global::Android.Runtime.Register ("SDK_INIT_FAILED")]
		public const int SdkInitFailed = 6;

		[global::Android.Runtime.Register ("SDK_INIT_NOT_CALLED")]
		public const int SdkInitNotCalled = 5;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::IO.Presage.Interstitial.PresageErrors Instance {
			get {
				// Field name followed by its JNI type signature, which the static field lookup
				// needs.
				const string __id = "INSTANCE.Lio/presage/interstitial/PresageErrors;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local reference from the field read to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Presage.Interstitial.PresageErrors> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
