using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast {
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/VastRequest", DoNotGenerateAcw=true)]
	public class VastRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/VastRequest", typeof (VastRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VastRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
