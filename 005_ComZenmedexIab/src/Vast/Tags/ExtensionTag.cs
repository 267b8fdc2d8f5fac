/*
 * Wraps a Java extension-tag object as a VastXmlTag subclass and adds no members of its own. Its
 * _members table supplies the Java class handle and managed type reported for this class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='ExtensionTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/ExtensionTag", DoNotGenerateAcw=true)]
	public class ExtensionTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// Caches JNI ids for "com/zenmedex/iab/vast/tags/ExtensionTag"; no members beyond those
		/// inherited from VastXmlTag.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/ExtensionTag", typeof (ExtensionTag));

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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		protected ExtensionTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
