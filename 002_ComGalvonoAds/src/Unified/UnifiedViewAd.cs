using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedViewAd']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedViewAd", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UnifiedAdParamsType extends com.galvono.ads.unified.UnifiedViewAdParams", "UnifiedAdCallbackType extends com.galvono.ads.unified.UnifiedViewAdCallback", "NetworkRequestParams"})]
	public abstract class UnifiedViewAd : global::Com.Galvono.Ads.Unified.UnifiedAd {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedViewAd", typeof (UnifiedViewAd));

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

		protected UnifiedViewAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
