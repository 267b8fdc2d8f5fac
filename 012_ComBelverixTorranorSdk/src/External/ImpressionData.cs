using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='ImpressionData']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/ImpressionData", DoNotGenerateAcw=true)]
	public class ImpressionData : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/ImpressionData", typeof (ImpressionData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImpressionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
