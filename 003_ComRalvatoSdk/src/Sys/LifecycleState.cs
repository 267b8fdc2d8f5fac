using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Sys {
	[Register ("com/ralvato/sdk/sys/Lifecycle$State", DoNotGenerateAcw=true)]
	public sealed class LifecycleState : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/sys/Lifecycle$State", typeof (LifecycleState));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LifecycleState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
