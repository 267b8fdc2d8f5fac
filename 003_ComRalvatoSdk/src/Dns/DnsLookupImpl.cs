using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Dns {

	[global::Android.Runtime.Register ("com/ralvato/sdk/dns/DnsLookupImpl", DoNotGenerateAcw=true)]
	public class DnsLookupImpl : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/dns/DnsLookupImpl", typeof (DnsLookupImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DnsLookupImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
