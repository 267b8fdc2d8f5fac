/*
 * Binds a Java creative tag so managed code can read the content tag it holds, and lets a managed
 * subclass supply that value to Java instead. Reading CreativeContentTag calls the Java getter
 * through the method id cached in _members and wraps the returned handle as a CreativeContentTag
 * peer. When Java calls the getter on a managed subclass, it goes through n_GetCreativeContentTag,
 * which reads the managed property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CreativeTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/CreativeTag", DoNotGenerateAcw=true)]
	public class CreativeTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// Caches JNI ids for "com/zenmedex/iab/vast/tags/CreativeTag" so its own getters resolve
		/// against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/CreativeTag", typeof (CreativeTag));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This type's member table is what the getter below uses to find getCreativeContentTag on
		/// the CreativeTag Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CreativeTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate? cb_getCreativeContentTag;
#pragma warning disable 0169
		static Delegate GetGetCreativeContentTagHandler ()
		{
			if (cb_getCreativeContentTag == null)
				cb_getCreativeContentTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreativeContentTag);
			return cb_getCreativeContentTag;
		}

		/// <summary>
		/// Finds the managed wrapper without taking over Java's reference, then returns the content
		/// tag's Java object as a new local reference.
		/// </summary>
		static IntPtr n_GetCreativeContentTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreativeContentTag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CreativeTag']/method[@name='getCreativeContentTag' and count(parameter)=0]"
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.CreativeContentTag? CreativeContentTag {
			[Register ("getCreativeContentTag", "()Lcom/zenmedex/iab/vast/tags/CreativeContentTag;", "GetGetCreativeContentTagHandler")]
			get {
				const string __id = "getCreativeContentTag.()Lcom/zenmedex/iab/vast/tags/CreativeContentTag;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference while wrapping it as a
				// CreativeContentTag.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CreativeContentTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
