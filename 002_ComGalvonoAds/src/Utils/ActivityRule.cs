using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='ActivityRule']"
	[global::Android.Runtime.Register ("com/galvono/ads/utils/ActivityRule", DoNotGenerateAcw=true)]
	public class ActivityRule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/ActivityRule", typeof (ActivityRule));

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

		protected ActivityRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
