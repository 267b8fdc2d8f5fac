using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedVideoCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedVideoCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedVideoCallback : global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedVideoCallback", typeof (UnifiedVideoCallback));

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

		protected UnifiedVideoCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
