using System;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.common']/class[@name='BaseAd']"
	[global::Android.Runtime.Register ("com/my/target/common/BaseAd", DoNotGenerateAcw=true)]
	public abstract class BaseAd : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/common/BaseAd", typeof (BaseAd));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
