/*
 * Exposes the Java exception class com/jalralia/ads/exceptions/InvalidPlacementIdException, a
 * subclass of IllegalArgumentException, as a sealed managed type. One static JniPeerMembers table,
 * built from the Java class name, supplies the class handle and managed type for every property
 * and for the constructor. The public constructor creates the Java object first and then binds
 * this managed object to it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;


namespace Com.Jalralia.Ads.Exceptions {
	[global::Android.Runtime.Register ("com/jalralia/ads/exceptions/InvalidPlacementIdException", DoNotGenerateAcw=true)]
	public sealed class InvalidPlacementIdException : global::Java.Lang.IllegalArgumentException {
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
		/// Wraps an existing Java object handle instead of creating one; transfer decides whether
		/// this wrapper takes over releasing the reference.
		/// </summary>
		internal InvalidPlacementIdException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe InvalidPlacementIdException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists, and creating another one would
			// leave it unused.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance allocates the Java object for the no-argument signature
				// using the runtime type, SetHandle takes over its local reference, and
				// FinishCreateInstance then runs the Java constructor on it.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalralia/ads/exceptions/InvalidPlacementIdException", typeof (InvalidPlacementIdException));
	}
}
