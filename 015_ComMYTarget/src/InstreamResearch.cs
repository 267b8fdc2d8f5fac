/*
 * Exposes a Java research object to managed code and routes calls both ways across JNI. A managed
 * call such as Load, TrackProgress or RegisterPlayerView looks up the Java method by a
 * name-plus-signature key in the shared _members table and invokes it virtually on this instance's
 * handle. A call that starts in Java reaches a static n_ method through a delegate that a
 * Get…Handler method builds on first request. Each n_ method maps the raw handles back to managed
 * wrappers and calls the virtual managed method, so a managed subclass override runs. The listener
 * interface has two managed forms: an invoker that calls into a Java listener object, and an
 * implementor that Java can call and that raises managed EventHandler delegates. NewResearch
 * creates an instance through a static Java factory, while the protected constructor only wraps an
 * existing handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.MY.Target.Common;
using Java.Interop;

namespace Com.MY.Target {
	[global::Android.Runtime.Register ("com/my/target/InstreamResearch", DoNotGenerateAcw=true)]
	public class InstreamResearch : global::Com.MY.Target.Common.BaseAd {
		/// <summary>
		/// Each cb_ field caches the marshalling delegate for one Java-to-managed callback. It
		/// stays null until its Get…Handler method is first called, and that delegate is then
		/// returned for every later request.
		/// </summary>
		static Delegate? cb_load;
		static Delegate? cb_registerPlayerView_Landroid_view_View_;
		static Delegate? cb_setListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_;
		static Delegate? cb_trackFullscreen_Z;
		static Delegate? cb_trackMute_Z;
		static Delegate? cb_trackPause;
		static Delegate? cb_trackProgress_F;
		static Delegate? cb_trackResume;
		static Delegate? cb_unregisterPlayerView;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/InstreamResearch", typeof (InstreamResearch));
		/// <summary>
		/// JNI handle of the bound Java class, read from _members. The nested invoker declares an
		/// instance field with the same name, which hides this property inside that class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// is bound to, both taken from _members, for the base class's method dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
		/// the given local or global reference or only borrows it.
		/// </summary>
		protected InstreamResearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the delegate for n_Load the first time the runtime asks for it. The handler is
		/// found through the name given in Load's Register attribute.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Entry point when Java calls load on an object that has a managed peer. DoNotTransfer is
		/// used because the this-handle belongs to the JNI call, so the wrapper must not release
		/// it. The call goes through the virtual Load so that an override runs.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler")]
		public virtual unsafe void Load ()
		{
			// The key joins the Java method name and its JNI signature, and _members resolves the
			// method ID from it.
			const string __id = "load.()V";
			// Passing null for the argument pointer means the Java method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='newResearch' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		[Register ("newResearch", "(IILandroid/content/Context;)Lcom/my/target/InstreamResearch;", "")]
		public static unsafe global::Com.MY.Target.InstreamResearch? NewResearch (int slotId, int duration, global::Android.Content.Context? context)
		{
			const string __id = "newResearch.(IILandroid/content/Context;)Lcom/my/target/InstreamResearch;";
			try {
				// Arguments are stack-allocated in the Java parameter order: slot id, duration,
				// context. A null context is sent as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (slotId);
				__args [1] = new JniArgumentValue (duration);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, and the
				// wrapper then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context wrapper reachable until the Java call returns, so that
				// a finalizer cannot release its handle while Java still uses it.
				GC.KeepAlive (context);
			}
		}

		static Delegate GetRegisterPlayerView_Landroid_view_View_Handler ()
		{
			if (cb_registerPlayerView_Landroid_view_View_ == null)
				cb_registerPlayerView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterPlayerView_Landroid_view_View_);
			return cb_registerPlayerView_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for registerPlayerView. The view handle is borrowed, not owned, and
		/// v is null when Java passed null.
		/// </summary>
		static void n_RegisterPlayerView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPlayerView (v);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='registerPlayerView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("registerPlayerView", "(Landroid/view/View;)V", "GetRegisterPlayerView_Landroid_view_View_Handler")]
		public virtual unsafe void RegisterPlayerView (global::Android.Views.View? v)
		{
			const string __id = "registerPlayerView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle. The cast requires the view to be a
				// Java.Lang.Object subclass.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds v alive for the duration of the Java call, as in NewResearch.
				GC.KeepAlive (v);
			}
		}

		static Delegate GetSetListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_Handler ()
		{
			if (cb_setListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_ == null)
				cb_setListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_);
			return cb_setListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_;
		}

		/// <summary>
		/// Java-to-managed path for setListener. A Java listener that has no managed peer is
		/// resolved to the invoker type named on IInstreamResearchListener.
		/// </summary>
		static void n_SetListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.MY.Target.InstreamResearch.IInstreamResearchListener? listener = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch.IInstreamResearchListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.my.target.InstreamResearch.InstreamResearchListener']]"
		[Register ("setListener", "(Lcom/my/target/InstreamResearch$InstreamResearchListener;)V", "GetSetListener_Lcom_dorrizo_InstreamResearch_InstreamResearchListener_Handler")]
		public virtual unsafe void SetListener (global::Com.MY.Target.InstreamResearch.IInstreamResearchListener? listener)
		{
			const string __id = "setListener.(Lcom/my/target/InstreamResearch$InstreamResearchListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the listener to derive from Java.Lang.Object. Any other
				// IJavaObject implementation throws InvalidCastException here, before Java is
				// reached.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate GetTrackFullscreen_ZHandler ()
		{
			if (cb_trackFullscreen_Z == null)
				cb_trackFullscreen_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_TrackFullscreen_Z);
			return cb_trackFullscreen_Z;
		}

		static void n_TrackFullscreen_Z (IntPtr jnienv, IntPtr native__this, bool fullscreen)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackFullscreen (fullscreen);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='trackFullscreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("trackFullscreen", "(Z)V", "GetTrackFullscreen_ZHandler")]
		public virtual unsafe void TrackFullscreen (bool fullscreen)
		{
			const string __id = "trackFullscreen.(Z)V";
			// There is no try/finally here because a bool argument has no managed wrapper to keep
			// alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fullscreen);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetTrackMute_ZHandler ()
		{
			if (cb_trackMute_Z == null)
				cb_trackMute_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_TrackMute_Z);
			return cb_trackMute_Z;
		}

		static void n_TrackMute_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackMute (mute);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='trackMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("trackMute", "(Z)V", "GetTrackMute_ZHandler")]
		public virtual unsafe void TrackMute (bool mute)
		{
			const string __id = "trackMute.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetTrackPauseHandler ()
		{
			if (cb_trackPause == null)
				cb_trackPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackPause);
			return cb_trackPause;
		}

		static void n_TrackPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackPause ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='trackPause' and count(parameter)=0]"
		[Register ("trackPause", "()V", "GetTrackPauseHandler")]
		public virtual unsafe void TrackPause ()
		{
			const string __id = "trackPause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetTrackProgress_FHandler ()
		{
			if (cb_trackProgress_F == null)
				cb_trackProgress_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_TrackProgress_F);
			return cb_trackProgress_F;
		}

		static void n_TrackProgress_F (IntPtr jnienv, IntPtr native__this, float progress)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackProgress (progress);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='trackProgress' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("trackProgress", "(F)V", "GetTrackProgress_FHandler")]
		public virtual unsafe void TrackProgress (float progress)
		{
			const string __id = "trackProgress.(F)V";
			// The float is passed as a Java float without any range check on the managed side. The
			// same value reaches Java, for example 0.5f stays 0.5f.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetTrackResumeHandler ()
		{
			if (cb_trackResume == null)
				cb_trackResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackResume);
			return cb_trackResume;
		}

		static void n_TrackResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackResume ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='trackResume' and count(parameter)=0]"
		[Register ("trackResume", "()V", "GetTrackResumeHandler")]
		public virtual unsafe void TrackResume ()
		{
			const string __id = "trackResume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetUnregisterPlayerViewHandler ()
		{
			if (cb_unregisterPlayerView == null)
				cb_unregisterPlayerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterPlayerView);
			return cb_unregisterPlayerView;
		}

		static void n_UnregisterPlayerView (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer and calls the virtual UnregisterPlayerView, which reaches
			// Java again unless a subclass overrides it.
			global::Com.MY.Target.InstreamResearch __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterPlayerView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch']/method[@name='unregisterPlayerView' and count(parameter)=0]"
		[Register ("unregisterPlayerView", "()V", "GetUnregisterPlayerViewHandler")]
		public virtual unsafe void UnregisterPlayerView ()
		{
			const string __id = "unregisterPlayerView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch.InstreamResearchListener']"
		[global::Android.Runtime.Register ("com/my/target/InstreamResearch$InstreamResearchListener", DoNotGenerateAcw=true)]
		internal class IInstreamResearchListenerInvoker : global::Java.Lang.Object, global::Com.MY.Target.InstreamResearch.IInstreamResearchListener {

			/// <summary>
			/// Peer members for the listener interface itself. Here they supply only the Java type
			/// name and java_class_ref, because the method calls below use per-instance method IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/InstreamResearch$InstreamResearchListener", typeof (IInstreamResearchListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is taken in the
			/// constructor and released in Dispose, and both method-ID lookups use it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed listener for a handle. This may be an existing managed peer
			/// rather than a new invoker.
			/// </summary>
			public static new global::Com.MY.Target.InstreamResearch.IInstreamResearchListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch.IInstreamResearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle. A handle whose object does not
			/// implement the listener interface therefore throws InvalidCastException, naming the
			/// actual Java class, and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.my.target.InstreamResearch.InstreamResearchListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion makes a second Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInstreamResearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so the constructor promotes it to a global reference and frees the local
				// one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onLoad_Lcom_dorrizo_InstreamResearch_;
#pragma warning disable 0169
			/// <summary>
			/// Used when Java calls onLoad on an object whose managed peer implements the
			/// interface. n_OnLoad resolves that peer and the argument, then calls the peer's
			/// OnLoad.
			/// </summary>
			static Delegate GetOnLoad_Lcom_dorrizo_InstreamResearch_Handler ()
			{
				if (cb_onLoad_Lcom_dorrizo_InstreamResearch_ == null)
					cb_onLoad_Lcom_dorrizo_InstreamResearch_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoad_Lcom_dorrizo_InstreamResearch_);
				return cb_onLoad_Lcom_dorrizo_InstreamResearch_;
			}

			static void n_OnLoad_Lcom_dorrizo_InstreamResearch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.MY.Target.InstreamResearch.IInstreamResearchListener __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch.IInstreamResearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.MY.Target.InstreamResearch? p0 = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoad (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onLoad, cached per invoker on the first call. A zero value means it
			/// has not been looked up yet.
			/// </summary>
			IntPtr id_onLoad_Lcom_dorrizo_InstreamResearch_;
			public unsafe void OnLoad (global::Com.MY.Target.InstreamResearch? p0)
			{
				// The ID is resolved against the concrete class in class_ref rather than the
				// interface class.
				if (id_onLoad_Lcom_dorrizo_InstreamResearch_ == IntPtr.Zero)
					id_onLoad_Lcom_dorrizo_InstreamResearch_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Lcom/my/target/InstreamResearch;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onLoad_Lcom_dorrizo_InstreamResearch_, __args);
			}

			static Delegate? cb_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_Handler ()
			{
				if (cb_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_ == null)
					cb_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_);
				return cb_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_;
			}

			static void n_OnNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.MY.Target.InstreamResearch.IInstreamResearchListener __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch.IInstreamResearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.MY.Target.InstreamResearch? p0 = global::Java.Lang.Object.GetObject<global::Com.MY.Target.InstreamResearch> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a managed string, and p1 is null when Java passed
				// null. The ! only silences the compiler's null warning.
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnNoData (p0, p1!);
			}
#pragma warning restore 0169

			IntPtr id_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_;
			public unsafe void OnNoData (global::Com.MY.Target.InstreamResearch? p0, string? p1)
			{
				if (id_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_ == IntPtr.Zero)
					id_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNoData", "(Lcom/my/target/InstreamResearch;Ljava/lang/String;)V");
				// NewString creates a local reference, which is deleted right after the call so
				// that repeated callbacks do not accumulate local references.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch.InstreamResearchListener']"
		[Register ("com/my/target/InstreamResearch$InstreamResearchListener", "", "Com.MY.Target.InstreamResearch/IInstreamResearchListenerInvoker")]
		public interface IInstreamResearchListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch.InstreamResearchListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='com.my.target.InstreamResearch']]"
			[Register ("onLoad", "(Lcom/my/target/InstreamResearch;)V", "GetOnLoad_Lcom_dorrizo_InstreamResearch_Handler:Com.MY.Target.InstreamResearch/IInstreamResearchListenerInvoker, DorriZo.SDK")]
			void OnLoad (global::Com.MY.Target.InstreamResearch? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target']/class[@name='InstreamResearch.InstreamResearchListener']/method[@name='onNoData' and count(parameter)=2 and parameter[1][@type='com.my.target.InstreamResearch'] and parameter[2][@type='java.lang.String']]"
			[Register ("onNoData", "(Lcom/my/target/InstreamResearch;Ljava/lang/String;)V", "GetOnNoData_Lcom_dorrizo_InstreamResearch_Ljava_lang_String_Handler:Com.MY.Target.InstreamResearch/IInstreamResearchListenerInvoker, DorriZo.SDK")]
			void OnNoData (global::Com.MY.Target.InstreamResearch? p0, string? p1);
		}

		/// <summary>
		/// Java-visible class whose Java methods forward to this object. It turns listener
		/// callbacks into the managed OnLoadHandler and OnNoDataHandler events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/my/target/InstreamResearch_InstreamResearchListenerImplementor")]
		internal sealed class IInstreamResearchListenerImplementor : global::Java.Lang.Object, IInstreamResearchListener {
			/// <summary>
			/// Object passed as sender to every event. __CreateIInstreamResearchListenerImplementor
			/// sets it to the owning InstreamResearch.
			/// </summary>
			object sender;

#pragma warning disable 0649
			public global::System.EventHandler<global::Com.MY.Target.InstreamResearch.LoadEventArgs>? OnLoadHandler;
			public global::System.EventHandler<global::Com.MY.Target.InstreamResearch.NoDataEventArgs>? OnNoDataHandler;
#pragma warning restore 0649

			/// <summary>
			/// StartCreateInstance allocates the Java peer before the base constructor runs.
			/// FinishCreateInstance then runs its no-argument Java constructor once the managed
			/// object has the handle.
			/// </summary>
			public IInstreamResearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/my/target/InstreamResearch_InstreamResearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnLoad (global::Com.MY.Target.InstreamResearch? p0)
			{
				// Copying the handler to a local means that a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = OnLoadHandler;
				if (__h != null)
					__h (sender, new global::Com.MY.Target.InstreamResearch.LoadEventArgs (p0));
			}

			public void OnNoData (global::Com.MY.Target.InstreamResearch? p0, string? p1)
			{
				var __h = OnNoDataHandler;
				if (__h != null)
					__h (sender, new global::Com.MY.Target.InstreamResearch.NoDataEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when neither handler is set, that is, when the implementor would forward
			/// nothing.
			/// </summary>
			internal static bool __IsEmpty (IInstreamResearchListenerImplementor value)
			{
				return value.OnLoadHandler == null && value.OnNoDataHandler == null;
			}
		}

		/// <summary>
		/// Event data for onLoad. It carries the research instance Java passed, which may be null.
		/// </summary>
		public class LoadEventArgs : global::System.EventArgs {
			global::Com.MY.Target.InstreamResearch? p0;

			public LoadEventArgs (global::Com.MY.Target.InstreamResearch? p0)
			{
				this.p0 = p0;
			}

			public global::Com.MY.Target.InstreamResearch? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Creates an implementor whose events report this instance as sender.
		/// </summary>
		IInstreamResearchListenerImplementor __CreateIInstreamResearchListenerImplementor ()
		{
			return new IInstreamResearchListenerImplementor (this);
		}

		/// <summary>
		/// Event data for onNoData. It carries the instance and the Java string argument, and
		/// either one may be null.
		/// </summary>
		public class NoDataEventArgs : global::System.EventArgs {
			global::Com.MY.Target.InstreamResearch? p0;
			string? p1;

			public NoDataEventArgs (global::Com.MY.Target.InstreamResearch? p0, string? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::Com.MY.Target.InstreamResearch? P0 {
				get { return p0; }
			}

			public string? P1 {
				get { return p1; }
			}
		}
	}
}
