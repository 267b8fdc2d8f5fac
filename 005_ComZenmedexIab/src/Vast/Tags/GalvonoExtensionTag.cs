using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/GalvonoExtensionTag", DoNotGenerateAcw=true)]
	public class GalvonoExtensionTag : global::Com.Zenmedex.Iab.Vast.Tags.ExtensionTag {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/GalvonoExtensionTag", typeof (GalvonoExtensionTag));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GalvonoExtensionTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
