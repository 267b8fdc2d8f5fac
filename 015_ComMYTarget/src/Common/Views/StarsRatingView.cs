using System;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Common.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.common.views']/class[@name='StarsRatingView']"
	[global::Android.Runtime.Register ("com/my/target/common/views/StarsRatingView", DoNotGenerateAcw=true)]
	public class StarsRatingView : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/common/views/StarsRatingView", typeof (StarsRatingView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StarsRatingView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
