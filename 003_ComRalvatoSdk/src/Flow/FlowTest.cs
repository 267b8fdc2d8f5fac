using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Flow {

	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/FlowTest", DoNotGenerateAcw=true)]
	public class FlowTest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/flow/FlowTest", typeof (FlowTest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FlowTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
