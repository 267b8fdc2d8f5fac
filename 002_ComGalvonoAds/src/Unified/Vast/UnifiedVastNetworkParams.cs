using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified.Vast {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified.vast']/class[@name='UnifiedVastNetworkParams']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/vast/UnifiedVastNetworkParams", DoNotGenerateAcw=true)]
	public class UnifiedVastNetworkParams : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/vast/UnifiedVastNetworkParams", typeof (UnifiedVastNetworkParams));

		internal static new IntPtr class_ref {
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

		protected UnifiedVastNetworkParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
