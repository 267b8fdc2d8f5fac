using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/AdContentTag", DoNotGenerateAcw=true)]
	public class AdContentTag : global::Com.Zenmedex.Iab.Vast.Tags.AdTag {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/AdContentTag", typeof (AdContentTag));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdContentTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
