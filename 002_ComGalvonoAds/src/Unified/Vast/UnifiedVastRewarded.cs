/*
 * Lets managed code call, and override, a Java abstract rewarded-ad class through JNI. Each of the
 * five Java methods (load, loadVast, onDestroy, onPrepareToShow, show) has three parts. A public
 * virtual wrapper sends a managed call to Java. A static n_ callback is what Java invokes: it
 * turns raw handles back into managed peers and then calls that virtual wrapper, so a managed
 * override runs. A Get…Handler method creates that callback as a delegate on first use and caches
 * it. The Register attributes link each Java name and signature to these parts, and every call
 * goes through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified.Vast {
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
	/// class is produced for this abstract type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/vast/UnifiedVastRewarded", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"NetworkRequestParams"})]
	public abstract class UnifiedVastRewarded : global::Com.Galvono.Ads.Unified.UnifiedRewarded {
		// Each cb_ field caches one callback delegate and stays null until its Get…Handler first
		// runs. That check is not locked, so two threads may each build one; the last write wins,
		// and both wrap the same n_ method.
		static System.Delegate cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		static System.Delegate cb_loadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		static System.Delegate cb_onDestroy;
		static System.Delegate cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_;
		static System.Delegate cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;

		// JNI handle of the Java class, read from the shared _members table; it is the same value
		// ThresholdClass returns.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0169
		// This method is named as a string in the Register attribute on Load, so renaming it
		// without editing that string breaks native method registration.
		// JNINativeWrapper.CreateDelegate wraps n_Load so that a managed exception goes to the
		// runtime's exception handling instead of unwinding through native frames.
		static Delegate GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_);
			return cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Java enters here when load runs on an object that has a managed peer. The argument shape
		// is env and this, then four object references, with no return value. DoNotTransfer is
		// used because these JNI local references belong to the calling Java frame, and the
		// wrappers must not delete them.
		static void n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The parameter type is an interface, so GetObject returns a managed wrapper for
			// whatever Java object implements it.
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual Load, so a managed subclass override receives the
			// call from Java.
			__this.Load (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void Load (global::Android.App.Activity p0, global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1, global::Java.Lang.Object p2, global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p3)
		{
			// p2 is a plain Java.Lang.Object. ToLocalJniHandle makes a new local reference for it
			// (IntPtr.Zero when p2 is null), which the finally block must delete. The other
			// arguments pass their existing Handle and create no reference.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				// Four slots, one per Java parameter, filled in signature order; the order must
				// match the signature string below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero, which Java sees as null. p1 is cast to
				// Java.Lang.Object, so an IUnifiedRewardedParams implementation that does not
				// derive from it throws InvalidCastException here.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback) p3).Handle);
				// The "name.signature" key is resolved through _members, and the method ID is
				// cached after the first lookup. When this object's runtime type is a managed
				// subclass, Java.Interop calls this class's Java implementation non-virtually. A
				// base.Load call from an override therefore does not loop back into that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, __args);
			} finally {
				// Deleting the local reference in finally releases it even if the Java call
				// throws. The KeepAlive calls keep each managed peer reachable until the JNI call
				// returns, so a finalizer cannot release a handle that is still in use.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		static Delegate GetLoadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_loadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_loadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LoadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_);
			return cb_loadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Same pattern as n_Load, but the first argument is a Context rather than an Activity, and
		// the third is a typed network-params peer instead of a plain object.
		static void n_LoadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastNetworkParams p2 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastNetworkParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LoadVast (p0, p1, p2, p3);
		}

		[Register ("loadVast", "(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedRewardedParams;Lcom/galvono/ads/unified/vast/UnifiedVastNetworkParams;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetLoadVast_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedRewardedParams_Lcom_galvono_ads_unified_vast_UnifiedVastNetworkParams_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void LoadVast (global::Android.Content.Context p0, global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1, global::Com.Galvono.Ads.Unified.Vast.UnifiedVastNetworkParams p2, global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p3)
		{
			// All four arguments are typed peers with their own Handle, so no local references are
			// created and the finally block only keeps the peers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Com.Galvono.Ads.Unified.Vast.UnifiedVastNetworkParams) p2).Handle);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadVast.(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedRewardedParams;Lcom/galvono/ads/unified/vast/UnifiedVastNetworkParams;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Lazily builds the no-argument callback for onDestroy, using the two-pointer, void shape.
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		// Declared as override because the base class already exposes OnDestroy. A managed
		// override reached from Java still runs through n_OnDestroy.
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			// The Java signature has no parameters, so null is passed in place of an argument
			// array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Handler ()
		{
			if (cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ == null)
				cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_);
			return cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_;
		}

		// Java calls this before showing. It has three arguments: the load arguments without the
		// callback.
		static void n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepareToShow (p0, p1, p2);
		}

		[Register ("onPrepareToShow", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;)V", "GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedParams_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnPrepareToShow (global::Android.App.Activity p0, global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams p1, global::Java.Lang.Object p2)
		{
			// Only p2 is an untyped Java.Lang.Object, so it alone needs a local reference that the
			// finally block deletes.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrepareToShow.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedParams;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler ()
		{
			if (cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ == null)
				cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_);
			return cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_;
		}

		// Java invokes this for show; the two handles are wrapped as an Activity and the rewarded
		// callback.
		static void n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Vast.UnifiedVastRewarded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1);
		}

		[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedRewardedCallback_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity p0, global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback p1)
		{
			// Both arguments are typed peers, so only KeepAlive cleanup is needed after the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Com.Galvono.Ads.Unified.UnifiedRewardedCallback) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedRewardedCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// The per-type table of the JNI class and its cached method IDs, keyed by the Java class
		// name. typeof(UnifiedVastRewarded) is what the runtime compares against the object's own
		// type to decide between virtual and non-virtual calls.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/unified/vast/UnifiedVastRewarded", typeof (UnifiedVastRewarded));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type this level of the hierarchy binds.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer says whether this peer takes ownership
		// of the given handle.
		protected UnifiedVastRewarded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe UnifiedVastRewarded () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side created the object first and is now
			// activating this managed peer. Building a second Java instance would leave two Java
			// objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that, for a managed subclass, the Java wrapper class of
				// that subclass is instantiated rather than this abstract Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the peer take ownership of the new local reference,
				// replacing it with its own handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java ()V constructor runs only after the handle is set, so any callback made
				// during construction finds this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper for Java instances that have no managed subclass. The abstract class cannot
	/// be instantiated, so the runtime uses this type when it must hand such an object to managed
	/// code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/vast/UnifiedVastRewarded", DoNotGenerateAcw=true)]
	internal class UnifiedVastRewardedInvoker : UnifiedVastRewarded {

		/// <summary>
		/// The only constructor wraps an existing handle, so this type never creates a new Java
		/// object.
		/// </summary>
		public UnifiedVastRewardedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own _members, which hides the base field. Its ManagedPeerType is
		/// the invoker type, so calls made through this member table are not treated as calls from
		/// a managed subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Overrides the base Show that takes Java.Lang.Object and uses the fullscreen-callback
		/// signature. That is a different overload from UnifiedVastRewarded.Show, whose second
		/// parameter is the rewarded callback. p1 can be any Java object, so it gets a local
		/// reference.
		/// </summary>
		[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
		public override unsafe void Show (global::Android.App.Activity p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// InvokeAbstractVoidMethod always dispatches virtually, so the Java object's own
				// implementation of show runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Overrides the base Load that uses the general params and callback signature. All three
		/// non-Activity arguments are plain objects, so each gets a local reference, and all three
		/// are deleted in finally.
		/// </summary>
		[Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
		{
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, __args);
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

		/// <summary>
		/// Same Java class name as the base table, but keyed to the invoker type, so dispatch
		/// through the invoker stays virtual.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/vast/UnifiedVastRewarded", typeof (UnifiedVastRewardedInvoker));
	}
}
