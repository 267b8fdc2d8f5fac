/*
 * Binds the abstract Java listener com.jalralia.ads.listeners.VideoEventListener so managed code
 * can both subclass it and call its three callbacks: audio state change, video completed and video
 * skipped. For each callback, a static getter builds and caches a delegate to an n_ method. The n_
 * method finds the managed peers of the listener and of the JalraLiaNative argument, then calls
 * the virtual managed method. Each virtual method's default body forwards to the Java method
 * through the shared peer-member table. VideoEventListenerInvoker is a concrete subclass with only
 * the handle constructor, so it can wrap an existing Java listener.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;


namespace Com.Jalralia.Ads.Listeners {
	[global::Android.Runtime.Register ("com/jalralia/ads/listeners/VideoEventListener", DoNotGenerateAcw=true)]
	public abstract class VideoEventListener : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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
		/// Binds to an existing Java listener handle without creating a new Java object; protected
		/// so subclasses and the invoker can use it.
		/// </summary>
		protected VideoEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe VideoEventListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() passes the runtime type, so a managed subclass is created as its own
				// registered Java class rather than as the abstract base.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer-member table for the Java class; the constructor and all three callback bodies go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalralia/ads/listeners/VideoEventListener", typeof (VideoEventListener));
		/// <summary>
		/// Null until the handler getter first runs, then holds the delegate that Java callbacks
		/// use.
		/// </summary>
		static Delegate? cb_onAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z;
#pragma warning disable 0169
		static Delegate GetOnAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_ZHandler ()
		{
			if (cb_onAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z == null)
				cb_onAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z);
			return cb_onAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z;
		}

		/// <summary>
		/// Entry point from Java: the listener and the JalraLiaNative argument arrive as raw JNI
		/// handles, and p1 arrives as a managed bool.
		/// </summary>
		static void n_OnAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Jalralia.Ads.Listeners.VideoEventListener? __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Listeners.VideoEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved without taking ownership, because its reference belongs to
			// the Java caller.
			global::Com.Jalralia.Ads.JalraLiaNative? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaNative> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAudioStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the handler getter as a string, so renaming that
		/// getter breaks the link between Java and this method.
		/// </summary>
		[Register ("onAudioStateChanged", "(Lcom/jalralia/ads/JalraLiaNative;Z)V", "GetOnAudioStateChanged_Lcom_jalralia_ads_JalraLiaNative_ZHandler")]
		public virtual unsafe void OnAudioStateChanged (global::Com.Jalralia.Ads.JalraLiaNative? p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAudioStateChanged.(Lcom/jalralia/ads/JalraLiaNative;Z)V", this, __args);
			} finally {
				// KeepAlive keeps p0's wrapper, and so its handle, reachable until the Java call
				// has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_;
#pragma warning disable 0169
		static Delegate GetOnVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_Handler ()
		{
			if (cb_onVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_ == null)
				cb_onVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_);
			return cb_onVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_;
		}

		/// <summary>
		/// Uses the same marshalling as the audio callback, but with only the JalraLiaNative
		/// argument.
		/// </summary>
		static void n_OnVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Listeners.VideoEventListener? __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Listeners.VideoEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.JalraLiaNative? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaNative> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoCompleted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Override this to react to completion; the default body forwards the call to the Java
		/// implementation.
		/// </summary>
		[Register ("onVideoCompleted", "(Lcom/jalralia/ads/JalraLiaNative;)V", "GetOnVideoCompleted_Lcom_jalralia_ads_JalraLiaNative_Handler")]
		public virtual unsafe void OnVideoCompleted (global::Com.Jalralia.Ads.JalraLiaNative? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoCompleted.(Lcom/jalralia/ads/JalraLiaNative;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_onVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_;
#pragma warning disable 0169
		static Delegate GetOnVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_Handler ()
		{
			if (cb_onVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_ == null)
				cb_onVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_);
			return cb_onVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_;
		}

		/// <summary>
		/// Resolves both peers without taking ownership, as in the other callbacks, then calls the
		/// skipped handler.
		/// </summary>
		static void n_OnVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Listeners.VideoEventListener? __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Listeners.VideoEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.JalraLiaNative? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaNative> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoSkipped (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Override this to react to a skip; the default body forwards the call to the Java
		/// implementation.
		/// </summary>
		[Register ("onVideoSkipped", "(Lcom/jalralia/ads/JalraLiaNative;)V", "GetOnVideoSkipped_Lcom_jalralia_ads_JalraLiaNative_Handler")]
		public virtual unsafe void OnVideoSkipped (global::Com.Jalralia.Ads.JalraLiaNative? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoSkipped.(Lcom/jalralia/ads/JalraLiaNative;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}

	[global::Android.Runtime.Register ("com/jalralia/ads/listeners/VideoEventListener", DoNotGenerateAcw=true)]
	internal class VideoEventListenerInvoker : VideoEventListener {
		/// <summary>
		/// A separate table registered against the invoker type, so ThresholdType reports the
		/// invoker rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/ads/listeners/VideoEventListener", typeof (VideoEventListenerInvoker));
		public VideoEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
