using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/AdTag", DoNotGenerateAcw=true)]
	public class AdTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/AdTag", typeof (AdTag));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
