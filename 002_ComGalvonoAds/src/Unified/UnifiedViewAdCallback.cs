using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedViewAdCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedViewAdCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedViewAdCallback : global::Com.Galvono.Ads.Unified.UnifiedAdCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedViewAdCallback", typeof (UnifiedViewAdCallback));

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

		protected UnifiedViewAdCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
