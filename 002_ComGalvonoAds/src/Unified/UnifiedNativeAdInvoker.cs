/*
 * Wraps a Java object whose class is the abstract UnifiedNativeAd when no managed subclass fits
 * it, so such objects can still reach managed code; ThresholdType reports this invoker type for
 * dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
	[Register ("com/galvono/ads/unified/UnifiedNativeAd", DoNotGenerateAcw=true)]
	internal class UnifiedNativeAdInvoker : UnifiedNativeAd {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedNativeAd", typeof (UnifiedNativeAdInvoker));

		public UnifiedNativeAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
