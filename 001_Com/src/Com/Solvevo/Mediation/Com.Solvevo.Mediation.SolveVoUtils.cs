/*
 * Declares the managed wrapper for the Java utility class: a static member table keyed by the Java
 * class name, plus the peer properties the runtime reads. The static calls in the partial
 * counterpart resolve their method IDs through that table.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	[Register ("com/solvevo/mediation/SolveVoUtils", DoNotGenerateAcw=true)]
	public partial class SolveVoUtils : global::Java.Lang.Object {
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
		/// The runtime uses this constructor to wrap an existing Java object; transfer decides
		/// reference ownership.
		/// </summary>
		protected SolveVoUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solvevo/mediation/SolveVoUtils", typeof (SolveVoUtils));
	}
}
