using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession.Video {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='VideoEvents']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/video/VideoEvents", DoNotGenerateAcw=true)]
	public sealed class VideoEvents : global::Java.Lang.Object {

		/// <summary>
		/// Member cache for VideoEvents; the instance methods below use nonvirtual invocation
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/video/VideoEvents", typeof (VideoEvents));

		/// <summary>
		/// <para>Records a <c>InteractionType</c> triggered by the user interacting with a video ad.</para>
		/// </summary>
		/// <java-name>adUserInteraction</java-name>
		[Register ("adUserInteraction", "(Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;)V", "")]
		public unsafe void AdUserInteraction (Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType? interactionType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null interactionType is sent to Java as null, with no managed check first.
				__args [0] = new JniArgumentValue ((object?) interactionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) interactionType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("adUserInteraction.(Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;)V", this, __args);
			} finally {
				// Holds interactionType reachable until the Java call has read its handle.
				GC.KeepAlive (interactionType);
			}
		}

		/// <summary>
		/// <para>Records the <c>PlayerState</c> when resuming from a player buffering.</para>
		/// </summary>
		/// <java-name>bufferFinish</java-name>
		[Register ("bufferFinish", "()V", "")]
		public unsafe void BufferFinish ()
		{
			// Nonvirtual call; this class is sealed and has no subclasses to dispatch to.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("bufferFinish.()V", this, null);
		}

		/// <summary>
		/// <para>Records the <c>PlayerState</c> when a player is buffering.</para>
		/// </summary>
		/// <java-name>bufferStart</java-name>
		[Register ("bufferStart", "()V", "")]
		public unsafe void BufferStart ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("bufferStart.()V", this, null);
		}

		/// <summary>
		/// <para>Records the event when a video has reached completion.</para>
		/// </summary>
		/// <java-name>complete</java-name>
		[Register ("complete", "()V", "")]
		public unsafe void Complete ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("complete.()V", this, null);
		}

		/// <summary>
		/// <para>Returns a newly instantiated video event object.</para>
		/// </summary>
		/// <returns>an instance of video event.</returns>
		/// <java-name>createVideoEvents</java-name>
		[Register ("createVideoEvents", "(Lcom/iab/omid/library/jalralia/adsession/AdSession;)Lcom/iab/omid/library/jalralia/adsession/video/VideoEvents;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.VideoEvents? CreateVideoEvents (Com.Iab.Omid.Library.Jalralia.Adsession.AdSession? adSession)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// AdSession is read through its Handle without a cast, unlike the enum arguments.
				__args [0] = new JniArgumentValue ((object?) adSession == null ? IntPtr.Zero : adSession.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createVideoEvents.(Lcom/iab/omid/library/jalralia/adsession/AdSession;)Lcom/iab/omid/library/jalralia/adsession/video/VideoEvents;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.VideoEvents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps adSession alive until the Java factory has used its reference.
				GC.KeepAlive (adSession);
			}
		}

		/// <summary>
		/// <para>Records the event when a video has reached its one quarter length.</para>
		/// </summary>
		/// <java-name>firstQuartile</java-name>
		[Register ("firstQuartile", "()V", "")]
		public unsafe void FirstQuartile ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("firstQuartile.()V", this, null);
		}

		/// <summary>
		/// <para>Records event when the content of the video ad is loaded and ready to play.</para>
		/// </summary>
		/// <java-name>loaded</java-name>
		[Register ("loaded", "(Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;)V", "")]
		public unsafe void Loaded (Com.Iab.Omid.Library.Jalralia.Adsession.Video.VastProperties? vastProperties)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The VastProperties passed here comes from one of the two VastProperties factory
				// methods.
				__args [0] = new JniArgumentValue ((object?) vastProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) vastProperties).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loaded.(Lcom/iab/omid/library/jalralia/adsession/video/VastProperties;)V", this, __args);
			} finally {
				// Keeps vastProperties reachable for the full length of the call.
				GC.KeepAlive (vastProperties);
			}
		}

		/// <summary>
		/// <para>Records the event when a video has reached its midpoint length.</para>
		/// </summary>
		/// <java-name>midpoint</java-name>
		[Register ("midpoint", "()V", "")]
		public unsafe void Midpoint ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("midpoint.()V", this, null);
		}

		/// <summary>
		/// <para>Records the <c>PlayerState</c> when a player is manually paused.</para>
		/// </summary>
		/// <java-name>pause</java-name>
		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("pause.()V", this, null);
		}

		/// <summary>
		/// <para>Records a <c>PlayerState</c> has changed.</para>
		/// </summary>
		/// <java-name>playerStateChange</java-name>
		[Register ("playerStateChange", "(Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;)V", "")]
		public unsafe void PlayerStateChange (Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("playerStateChange.(Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;)V", this, __args);
			} finally {
				// Keeps state reachable until the Java side has received it.
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// <para>Records the <c>PlayerState</c> when a player is manually resumed from a pause.</para>
		/// </summary>
		/// <java-name>resume</java-name>
		[Register ("resume", "()V", "")]
		public unsafe void Resume ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("resume.()V", this, null);
		}

		/// <summary>
		/// <para>Records the event when a user has skipped the video. The logic for whether a user can trigger a skip will depend on the parameters established from the <c>VastProperties</c> object.</para>
		/// </summary>
		/// <java-name>skipped</java-name>
		[Register ("skipped", "()V", "")]
		public unsafe void Skipped ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("skipped.()V", this, null);
		}

		/// <summary>
		/// <para>Records the event when a user has started the video ad for the first time.</para>
		/// </summary>
		/// <java-name>start</java-name>
		[Register ("start", "(FF)V", "")]
		public unsafe void Start (float duration, float videoPlayerVolume)
		{
			// No try/finally is needed here because both arguments are primitive floats and hold
			// no references.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order must follow "(FF)V": duration first, then volume.
			__args [0] = new JniArgumentValue (duration);
			__args [1] = new JniArgumentValue (videoPlayerVolume);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.(FF)V", this, __args);
		}

		/// <summary>
		/// <para>Records the event when a video has reached its three quarter length.</para>
		/// </summary>
		/// <java-name>thirdQuartile</java-name>
		[Register ("thirdQuartile", "()V", "")]
		public unsafe void ThirdQuartile ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("thirdQuartile.()V", this, null);
		}

		/// <summary>
		/// <para>Records the event when a user changing volume configuration on the device or in the video player.</para>
		/// </summary>
		/// <java-name>volumeChange</java-name>
		[Register ("volumeChange", "(F)V", "")]
		public unsafe void VolumeChange (float videoPlayerVolume)
		{
			// A single float argument; no reference is held, so no KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (videoPlayerVolume);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("volumeChange.(F)V", this, __args);
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal VideoEvents (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
