using System;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='MediaAdView']"
	[global::Android.Runtime.Register ("com/my/target/nativeads/views/MediaAdView", DoNotGenerateAcw=true)]
	public class MediaAdView : global::Android.Widget.FrameLayout {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/MediaAdView", typeof (MediaAdView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MediaAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
