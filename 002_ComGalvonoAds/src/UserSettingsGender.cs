using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads']/class[@name='UserSettingsGender']"
	[global::Android.Runtime.Register ("com/galvono/ads/UserSettingsGender", DoNotGenerateAcw=true)]
	public sealed class UserSettingsGender : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/UserSettingsGender", typeof (UserSettingsGender));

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

		internal UserSettingsGender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
