using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Native {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.native']/class[@name='NativeAdType']"
	[global::Android.Runtime.Register ("com/galvono/ads/native/NativeAdType", DoNotGenerateAcw=true)]
	public sealed class NativeAdType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/native/NativeAdType", typeof (NativeAdType));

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

		internal NativeAdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
