/*
 * Exposes the Java class's build constants as C# constants. It also provides the peer plumbing, a
 * static member table keyed by the Java class name, that the runtime uses to bind and call Java
 * instances of the class.
 */
using System;
using Android.Runtime;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	[Register ("com/solvevo/mediation/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// These are C# const values, so callers compile in the literal rather than reading it from
		/// Java at run time.
		/// </summary>
		[Register ("ADAPTER_VERSION")]
		public const string AdapterVersion = (string) "9.15.2.0";

		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.solvevo.mediation";

		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 9152000;

		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "9.15.2.0";
		/// <summary>
		/// Gives the raw JNI class handle from the shared member table, for code that needs the
		/// class itself rather than an instance.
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
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type; every property and constructor here resolves its JNI class and
		/// method IDs through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solvevo/mediation/BuildConfig", typeof (BuildConfig));
	}
}
