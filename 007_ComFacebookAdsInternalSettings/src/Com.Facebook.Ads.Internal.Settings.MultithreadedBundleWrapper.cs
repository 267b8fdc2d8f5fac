using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads.Internal.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='MultithreadedBundleWrapper']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/settings/MultithreadedBundleWrapper", DoNotGenerateAcw=true)]
	public class MultithreadedBundleWrapper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/settings/MultithreadedBundleWrapper", typeof (MultithreadedBundleWrapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected MultithreadedBundleWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
