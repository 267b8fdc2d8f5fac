/*
 * Wraps a Java class for managed callers. The two static factory methods turn their arguments into
 * JNI values, call the matching Java static method by name and signature, and wrap the returned
 * reference as a managed VastProperties object. Every JNI lookup goes through one shared
 * peer-members object built for the Java class. That object also supplies the class handle and
 * type details read by the runtime overrides at the end. The internal constructor is the only way
 * an instance is made, always from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession.Video {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='VastProperties']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/video/VastProperties", DoNotGenerateAcw=true)]
	public sealed class VastProperties : global::Java.Lang.Object {

		/// <summary>
		/// Keyed by the Java class path; every call, class_ref and Threshold override below
		/// resolves through this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/video/VastProperties", typeof (VastProperties));

		/// <summary>
		/// <para>Create VastProperties to be used for a non-skippable video ad. Use the returned VastProperties object to call <c>Loaded</c> on the <c>VideoEvents</c> of the <c>AdSession</c> being tracked.</para>
		/// </summary>
		/// <returns>Instance of VastProperties</returns>
		/// <java-name>createVastPropertiesForNonSkippableVideo</java-name>
		[Register ("createVastPropertiesForNonSkippableVideo", "(ZLcom/iab/omid/library/jalralia/adsession/video/Position;)Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.VastProperties? CreateVastPropertiesForNonSkippableVideo (bool isAutoPlay, Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? position)
		{
			try {
				// Two slots, one per Java parameter; their order must follow the descriptor, Z
				// (boolean) then Position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isAutoPlay);
				// A null position goes to Java as a zero handle instead of failing on the managed
				// side.
				__args [1] = new JniArgumentValue ((object?) position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createVastPropertiesForNonSkippableVideo.(ZLcom/iab/omid/library/jalralia/adsession/video/Position;)Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// method deletes nothing itself.
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.VastProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed position wrapper reachable until the Java call returns, so its
				// handle cannot be released while Java still reads it.
				GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// <para>Create VastProperties to be used for a skippable video ad. Use the returned VastProperties object to call <c>Loaded</c> on the <c>VideoEvents</c> of the <c>AdSession</c> being tracked.</para>
		/// </summary>
		/// <returns>Instance of VastProperties</returns>
		/// <java-name>createVastPropertiesForSkippableVideo</java-name>
		[Register ("createVastPropertiesForSkippableVideo", "(FZLcom/iab/omid/library/jalralia/adsession/video/Position;)Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.VastProperties? CreateVastPropertiesForSkippableVideo (float skipOffset, bool isAutoPlay, Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? position)
		{
			try {
				// Three slots matching the descriptor F, Z, Position: the skip offset, the
				// autoplay flag, then the position handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (skipOffset);
				__args [1] = new JniArgumentValue (isAutoPlay);
				// Null is handled the same way as in the non-skippable factory.
				__args [2] = new JniArgumentValue ((object?) position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createVastPropertiesForSkippableVideo.(FZLcom/iab/omid/library/jalralia/adsession/video/Position;)Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.VastProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (position);
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper belongs to, both taken from the shared peer members.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer states whether this wrapper takes ownership of javaReference.
		/// </summary>
		internal VastProperties (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
