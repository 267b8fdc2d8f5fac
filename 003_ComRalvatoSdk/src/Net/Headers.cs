using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Net {

	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Headers", DoNotGenerateAcw=true)]
	public class Headers : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Headers", typeof (Headers));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Headers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
