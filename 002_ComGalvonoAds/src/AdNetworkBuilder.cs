using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetworkBuilder']"
	[global::Android.Runtime.Register ("com/galvono/ads/AdNetworkBuilder", DoNotGenerateAcw=true)]
	public class AdNetworkBuilder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/AdNetworkBuilder", typeof (AdNetworkBuilder));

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

		protected AdNetworkBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
