/*
 * Connects a Java ad object, whose class has one type parameter, to managed code in both
 * directions. Calls from Java reach managed code through a cached delegate from each Get…Handler,
 * which wraps an n_… method; that method resolves managed wrappers for the JNI handles and calls
 * the virtual managed method. Calls from managed code go the other way: each public method packs
 * its arguments into a stack array and invokes the Java method named by its "name.signature" key
 * through _members. The abstract class serves managed subclasses, while UnifiedMraidVideoInvoker
 * wraps Java instances that have no managed subclass.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace Com.Galvono.Ads.Unified.Mraid {
	[global::Android.Runtime.Register("com/galvono/ads/unified/mraid/UnifiedMraidVideo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"NetworkRequestParams"})]
	public abstract partial class UnifiedMraidVideo : global::Com.Galvono.Ads.Unified.UnifiedVideo {
		// Holds the Java-to-managed delegate for load; it starts null, is filled on the first
		// handler request and then reused.
		static Delegate cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
#pragma warning disable 0169
		// The Register attribute on Load names this method as its connector, so the runtime calls
		// it when a managed subclass overrides Load.
		static Delegate GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler ()
		{
			if (cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_ == null)
				cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_);
			return cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
		}

		// Runs when Java calls load on an object with a managed override: each raw handle is
		// turned back into its managed wrapper and the call is forwarded to the virtual Load.
		static void n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer borrows the handles passed in by JNI without taking ownership, so the
			// wrappers do not release them; a zero handle gives null, and the ! only silences the
			// nullable warning.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The third argument is the class's type parameter, so it arrives as a plain
			// Java.Lang.Object.
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedVideoCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.Load (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Ties Load to the Java method load with this exact JNI signature; the signature string
		// must match the one passed to InvokeVirtualVoidMethod below.
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler")]
		public virtual unsafe void Load (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Unified.IUnifiedVideoParams? p1, global::Java.Lang.Object? p2, global::Com.Galvono.Ads.Unified.UnifiedVideoCallback? p3)
		{
			// Unlike the bound parameters, p2 is a general object, so a new local JNI reference is
			// made for it; the finally block deletes it so local references do not pile up across
			// calls.
			global::System.IntPtr local_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			try {
				// Four slots, one per Java parameter, kept in the same order as the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (local_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Forwards the call to the Java load. Java.Interop dispatches non-virtually when
				// the runtime type is a managed subclass, so a managed override that calls base
				// reaches the Java code instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
				// Keeps each managed wrapper reachable until the JNI call has returned, so its
				// handle cannot be released while Java still uses it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Cached delegate for loadMraid, created lazily by the handler below.
		static Delegate cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
#pragma warning disable 0169
		static Delegate GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler ()
		{
			if (cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_ == null)
				cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_);
			return cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
		}

		// Java-to-managed path for loadMraid; this mirrors n_Load, except the first argument is a
		// Context and the third is a concrete network-params type.
		static void n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// This parameter has a concrete bound type, so no plain-object conversion is needed
			// here, unlike load's third argument.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedVideoCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadMraid (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadMraid", "(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedVideoParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", "GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedVideoParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler")]
		public virtual unsafe void LoadMraid (global::Android.Content.Context? p0, global::Com.Galvono.Ads.Unified.IUnifiedVideoParams? p1, global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams? p2, global::Com.Galvono.Ads.Unified.UnifiedVideoCallback? p3)
		{
			// No local references are created here, because every argument is a bound wrapper
			// whose existing Handle can be passed directly.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadMraid.(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedVideoParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Cached delegate for onDestroy, filled on the first request.
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		// Takes no arguments beyond the receiver, so only the instance wrapper is resolved before
		// forwarding.
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Overrides the base class's OnDestroy and binds it to this class's own Java onDestroy.
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			// With no parameters, a null argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_;
#pragma warning disable 0169
		// Connector for onPrepareToShow, returning one shared delegate around n_OnPrepareToShow.
		static Delegate GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Handler ()
		{
			if (cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_ == null)
				cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_);
			return cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_;
		}

		// Receives onPrepareToShow from Java with an Activity, the video params and the
		// type-parameter object, and forwards them to the managed override.
		static void n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrepareToShow (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPrepareToShow", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoParams;Ljava/lang/Object;)V", "GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoParams_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnPrepareToShow (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Unified.IUnifiedVideoParams? p1, global::Java.Lang.Object? p2)
		{
			// The third argument is a plain object, so it gets its own local reference, which is
			// freed in finally as in Load.
			global::System.IntPtr local_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			try {
				// Three slots to match the three-parameter JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (local_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrepareToShow.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoParams;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Cached delegate for show, created on first use.
		static Delegate cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler ()
		{
			if (cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_ == null)
				cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_);
			return cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_;
		}

		// Java-to-managed path for show: it resolves the Activity and callback wrappers and calls
		// the virtual Show.
		static void n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedVideoCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Show (p0, p1);
		}
#pragma warning restore 0169

		// Binds Show to the Java show overload that takes a UnifiedVideoCallback. The invoker
		// class below binds a different show overload.
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedVideoCallback_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Unified.UnifiedVideoCallback? p1)
		{
			try {
				// Both arguments are bound wrappers, so their handles are used directly and no
				// local references need cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedVideoCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Peer metadata tied to the Java class name and this managed type; every "name.signature"
		// lookup in this class goes through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidVideo", typeof (UnifiedMraidVideo));
		// Hides the base class's class_ref so that code reached through this type gets this Java
		// class's reference.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's _members makes base-class members resolve their methods against
		// this Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Used with ThresholdType when Java.Interop chooses between virtual and non-virtual
		// dispatch.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java instance that already exists; transfer states whether the wrapper takes
		// over the given reference.
		protected UnifiedMraidVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java object when a managed subclass is constructed directly.
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedMraidVideo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side created the object first and this managed
			// peer is only being attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than this abstract one.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the local reference returned for the new instance; TransferLocalRef lets
				// the wrapper take it over.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just allocated; this step
				// needs the handle set by the line before.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/galvono/ads/unified/mraid/UnifiedMraidVideo", DoNotGenerateAcw=true)]
	internal partial class UnifiedMraidVideoInvoker : UnifiedMraidVideo {
		/// <summary>
		/// Used when a Java instance of the abstract class reaches managed code and has no managed
		/// subclass to wrap it.
		/// </summary>
		public UnifiedMraidVideoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points at the invoker's own _members below, which hides the inherited field.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the abstract show overload from the base hierarchy, whose callback parameter
		/// is typed by a type parameter and so arrives as Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
		public override unsafe void Show (global::Android.App.Activity? p0, global::Java.Lang.Object? p1)
		{
			// Because p1 is a general object, a local reference is created here and deleted in
			// finally.
			global::System.IntPtr local_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				// InvokeAbstractVoidMethod always dispatches virtually, so the call reaches
				// whatever concrete Java implementation the instance has.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Implements the base hierarchy's abstract load, which takes UnifiedAdParams and
		/// UnifiedAdCallback. Its three non-Activity parameters are typed by type parameters, so
		/// all three are plain objects.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			// One local reference for each plain-object argument; each is released in finally
			// whether or not the call throws.
			global::System.IntPtr local_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			global::System.IntPtr local_p2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p2);
			global::System.IntPtr local_p3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				__args [3] = new JniArgumentValue (local_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Keyed to the invoker type, so lookups made through the invoker use its own peer
		/// metadata.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidVideo", typeof (UnifiedMraidVideoInvoker));
	}
}
