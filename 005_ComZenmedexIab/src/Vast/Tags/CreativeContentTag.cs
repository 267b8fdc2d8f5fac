using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CreativeContentTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/CreativeContentTag", DoNotGenerateAcw=true)]
	public class CreativeContentTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// Caches JNI ids for "com/zenmedex/iab/vast/tags/CreativeContentTag"; this type adds no
		/// members of its own beyond what it inherits from VastXmlTag.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/CreativeContentTag", typeof (CreativeContentTag));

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

		/// <summary>
		/// Called by the runtime when Java hands back a CreativeContentTag, for example from
		/// CreativeTag.CreativeContentTag.
		/// </summary>
		protected CreativeContentTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
