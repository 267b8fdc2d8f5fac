using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.gsonfire']/class[@name='DateSerializationPolicy']"
	[global::Android.Runtime.Register ("io/gsonfire/DateSerializationPolicy", DoNotGenerateAcw=true)]
	public sealed partial class DateSerializationPolicy : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/DateSerializationPolicy", typeof (DateSerializationPolicy));

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DateSerializationPolicy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
