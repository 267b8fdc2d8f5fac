using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Mraid {
	[global::Android.Runtime.Register ("com/zenmedex/iab/mraid/MRAIDInterstitial", DoNotGenerateAcw=true)]
	public class MRAIDInterstitial : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/mraid/MRAIDInterstitial", typeof (MRAIDInterstitial));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MRAIDInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
