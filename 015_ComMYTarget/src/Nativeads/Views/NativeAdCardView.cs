using System;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='NativeAdCardView']"
	[global::Android.Runtime.Register ("com/my/target/nativeads/views/NativeAdCardView", DoNotGenerateAcw=true)]
	public class NativeAdCardView : global::Android.Widget.FrameLayout {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/NativeAdCardView", typeof (NativeAdCardView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeAdCardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
