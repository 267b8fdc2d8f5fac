using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Video.Vast.Build.Compare {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.video.vast.build.compare']/class[@name='MediaFileComparator']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/video/vast/build/compare/MediaFileComparator", DoNotGenerateAcw=true)]
	public partial class MediaFileComparator : global::Java.Lang.Object, global::Java.Util.IComparator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/video/vast/build/compare/MediaFileComparator", typeof (MediaFileComparator));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected MediaFileComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.video.vast.build.compare']/class[@name='MediaFileComparator']/method[@name='compare' and count(parameter)=2]"
		[Register ("compare", "(Lcom/ralvato/sdk/video/vast/build/compare/MediaFileComparator;Lcom/ralvato/sdk/video/vast/build/compare/MediaFileComparator;)I", "")]
		public virtual unsafe int Compare (global::Com.Ralvato.Sdk.Video.Vast.Build.Compare.MediaFileComparator o1, global::Com.Ralvato.Sdk.Video.Vast.Build.Compare.MediaFileComparator o2)
		{
			const string __id = "compare.(Lcom/ralvato/sdk/video/vast/build/compare/MediaFileComparator;Lcom/ralvato/sdk/video/vast/build/compare/MediaFileComparator;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
			}
		}
	}
}
