/*
 * Exposes a Java abstract rewarded-ad class to .NET through JNI, so that managed code can call its
 * methods or subclass it and override them. Each Java method gets a pair of members. One is a
 * public managed method that packs its arguments into a JniArgumentValue array and invokes the
 * Java method. The other is a static n_ callback, reached through a lazily cached delegate named
 * in the Register attribute, that Java calls; it turns raw handles into managed peers and then
 * calls the managed virtual. All calls share one static JniPeerMembers table keyed by the Java
 * class name. The invoker class at the end wraps Java instances for which no managed subclass
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified.Mraid {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper for this type, because the Java
	/// class it maps to already exists; the type parameter attribute records the single Java
	/// generic parameter, which erases to Object in the signatures below.
	/// </summary>
	[Register ("com/galvono/ads/unified/mraid/UnifiedMraidRewarded", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "NetworkRequestParams" })]
	public abstract class UnifiedMraidRewarded : UnifiedRewarded {
		// Every constructor and Invoke call in this class resolves its method IDs through this
		// table, and the table is bound to this managed type, which ThresholdType reports.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidRewarded", typeof (UnifiedMraidRewarded));

		// The five cached marshalling delegates stay null until their handler getter is first
		// asked for them; they are static, so one delegate per Java method serves every instance.
		static Delegate cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		static Delegate cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		static Delegate cb_onDestroy;
		static Delegate cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_;
		static Delegate cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;

		// JNI handle of the Java class object, looked up through the shared members table.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the runtime where this binding sits. When the
		// runtime type of an instance differs from ThresholdType, as for a managed subclass,
		// InvokeVirtualVoidMethod makes a nonvirtual call into the Java class, so the Java body
		// runs instead of dispatching back into a managed override and recursing.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		// the new peer takes over the passed reference or copies it.
		protected UnifiedMraidRewarded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The base gets a zero handle, so that the Java object is created here for the actual
		// runtime type. If a handle is already set, the peer is being attached to a Java object
		// that already exists, and creating a second one must be skipped.
		[Register (".ctor", "()V", "")]
		public unsafe UnifiedMraidRewarded () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, GetType() makes this construct that subclass's Java wrapper
			// rather than the abstract class; TransferLocalRef lets SetHandle take ownership of
			// the returned local reference before FinishCreateInstance runs the no-argument Java
			// constructor.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// The Register attribute on Load names this getter; the runtime calls it when binding
		// native methods for a managed subclass, and the delegate is created once and reused.
		static Delegate GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_));
			return cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Java enters here when load runs on an object with a managed peer. DoNotTransfer leaves
		// each handle owned by the JNI call, and the network parameters come as a plain Java
		// object because the generic parameter is erased. Calling the virtual Load lets a managed
		// override receive the call.
		static void n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var self = global::Java.Lang.Object.GetObject<UnifiedMraidRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var adParams = global::Java.Lang.Object.GetObject<IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			var networkParams = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<UnifiedRewardedCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			self.Load (activity, adParams, networkParams, callback);
		}

		// A null argument is passed to Java as IntPtr.Zero, which Java sees as null. p2 is typed
		// only as Java.Lang.Object, so it gets its own local reference, and the finally block
		// frees that reference on both the success and the exception path.
		[Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void Load (global::Android.App.Activity p0, IUnifiedRewardedParams p1, global::Java.Lang.Object p2, UnifiedRewardedCallback p3)
		{
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive holds each managed argument reachable until the Java call returns, so
				// a finalizer cannot release a handle that Java is still reading.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Same lazy pattern as the load handler, for loadMraid, whose four arguments use the same
		// PPLLLL marshalling shape.
		static Delegate GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_));
			return cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Unlike load, this variant receives a Context rather than an Activity, and its network
		// parameters already have the concrete UnifiedMraidNetworkParams peer type.
		static void n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var self = global::Java.Lang.Object.GetObject<UnifiedMraidRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var adParams = global::Java.Lang.Object.GetObject<IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			var networkParams = global::Java.Lang.Object.GetObject<UnifiedMraidNetworkParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<UnifiedRewardedCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			self.LoadMraid (context, adParams, networkParams, callback);
		}

		// Every argument here is a bound peer with its own Handle, so no temporary local reference
		// is created and the finally block only keeps the arguments alive.
		[Register ("loadMraid", "(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedRewardedParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void LoadMraid (global::Android.Content.Context p0, IUnifiedRewardedParams p1, UnifiedMraidNetworkParams p2, UnifiedRewardedCallback p3)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadMraid.(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedRewardedParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Handler getter for onDestroy; it is registered even though OnDestroy overrides a base
		// member, so a managed subclass that overrides it still receives the call from Java.
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnDestroy));
			return cb_onDestroy;
		}

		// onDestroy takes no arguments, so only the instance handle needs to be turned into its
		// managed peer.
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<UnifiedMraidRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnDestroy ();
		}

		// No arguments are passed, so null stands in for the argument array.
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		// The cached delegate uses the PPLLL shape: the environment, the instance, and three
		// object handles.
		static Delegate GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Handler ()
		{
			if (cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ == null)
				cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_));
			return cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_;
		}

		// The arguments arrive in the same order as the Java signature: activity, rewarded ad
		// params, then the erased network params object.
		static void n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var self = global::Java.Lang.Object.GetObject<UnifiedMraidRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var adParams = global::Java.Lang.Object.GetObject<IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			var networkParams = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			self.OnPrepareToShow (activity, adParams, networkParams);
		}

		// As in Load, only the erased third argument needs a temporary local reference, and it is
		// deleted after the call even if the call throws.
		[Register ("onPrepareToShow", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;)V", "GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnPrepareToShow (global::Android.App.Activity p0, IUnifiedRewardedParams p1, global::Java.Lang.Object p2)
		{
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrepareToShow.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// The delegate for show has two object arguments, so it uses the PPLL marshalling shape.
		static Delegate GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_));
			return cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Turns both handles into peers and calls the virtual Show, so a managed override sees the
		// activity and the rewarded callback.
		static void n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = global::Java.Lang.Object.GetObject<UnifiedMraidRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<UnifiedRewardedCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			self.Show (activity, callback);
		}

		// Both arguments are bound peers, so their handles are passed directly, with a null
		// argument sent as a zero handle.
		[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity p0, UnifiedRewardedCallback p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class so that the runtime can wrap a Java instance whose
	/// concrete type has no managed subclass, since the abstract class itself cannot be
	/// instantiated.
	/// </summary>
	[Register ("com/galvono/ads/unified/mraid/UnifiedMraidRewarded", DoNotGenerateAcw = true)]
	internal class UnifiedMraidRewardedInvoker : UnifiedMraidRewarded {
		/// <summary>
		/// This table is bound to the invoker type, so ThresholdType matches the invoker itself
		/// rather than UnifiedMraidRewarded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidRewarded", typeof (UnifiedMraidRewardedInvoker));

		public UnifiedMraidRewardedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the inherited Show overload whose callback is typed Java.Lang.Object. It
		/// calls the Java show that takes the general fullscreen callback, and
		/// InvokeAbstractVoidMethod always dispatches virtually on the Java object.
		/// </summary>
		[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
		public override unsafe void Show (global::Android.App.Activity p0, global::Java.Lang.Object p1)
		{
			// p1 is only a Java.Lang.Object, so it is turned into a temporary local reference,
			// which is deleted after the call.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Implements the inherited Load overload with erased parameter, network and callback
		/// types. It calls the general load signature, which takes UnifiedAdParams and
		/// UnifiedAdCallback, so Java dispatch reaches the concrete object's own implementation.
		/// </summary>
		[Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
		{
			// Each of the three erased arguments gets its own local reference; all three are freed
			// in the finally block, so no reference leaks whether the Java call returns or throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}
	}
}
