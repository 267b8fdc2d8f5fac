/*
 * Exposes the Java InvalidAppIdException as a .NET exception type that C# code can throw and
 * catch. The public constructor creates a new Java instance and binds it to this object, while the
 * protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External {
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/InvalidAppIdException", DoNotGenerateAcw=true)]
	public class InvalidAppIdException : global::Java.Lang.Exception {
		new internal static IntPtr class_ref {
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

		protected InvalidAppIdException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InvalidAppIdException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already bound to this object, running the Java constructor again
			// would create a second Java instance, and one of the two would be left without a
			// peer; so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/InvalidAppIdException", typeof (InvalidAppIdException));
	}
}
