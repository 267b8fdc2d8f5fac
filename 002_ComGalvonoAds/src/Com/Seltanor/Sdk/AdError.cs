using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltanor.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltanor.sdk']/class[@name='AdError']"
	[global::Android.Runtime.Register ("com/seltanor/sdk/AdError", DoNotGenerateAcw=true)]
	public class AdError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltanor/sdk/AdError", typeof (AdError));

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

		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
