using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorError']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorError", DoNotGenerateAcw=true)]
	public abstract class TorranorError : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorError", typeof (TorranorError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TorranorError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorError']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "")]
		public abstract string Description ();
	}
}
