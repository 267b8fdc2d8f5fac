/*
 * Wraps an abstract Java Mrec ad class as a managed peer, so C# code can call its Java methods and
 * can subclass it to override them. Each bound Java method comes as a pair. A public virtual
 * method packs its arguments into JNI values and calls into Java. A static n_ callback, reached
 * through a lazily cached delegate named in the Register attribute, turns Java arguments back into
 * managed wrappers and calls that virtual method, so a managed override runs. The static _members
 * object holds the JNI class and method lookups for the type, and an internal invoker subclass
 * gives the runtime a concrete type for Java instances that have no managed subclass.
 */
using Android.Runtime;
using System;
using Java.Interop;


namespace Com.Galvono.Ads.Unified.Mraid {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is made for this type because the
	/// named Java class already exists. JavaTypeParameters records that the Java class is generic
	/// in NetworkRequestParams, which is why that parameter appears as plain Java.Lang.Object in
	/// Load and OnPrepareToShow.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/mraid/UnifiedMraidMrec", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"NetworkRequestParams"})]
	public abstract class UnifiedMraidMrec : global::Com.Galvono.Ads.Unified.UnifiedMrec {

		// Chains to the base with a zero handle, so no Java object exists yet, then creates the
		// Java instance itself unless one is already attached.
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedMraidMrec () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, and creating
			// another would leave two Java instances for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passes the runtime type rather than this class, so a managed subclass gets an
				// instance of its own Java class. SetHandle with TransferLocalRef takes over the
				// returned local reference. FinishCreateInstance then runs the Java no-argument
				// constructor on the allocated object.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Caches the marshalling delegate for the Java load callback so it is built at most once
		// per process.
		static Delegate cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_;
#pragma warning disable 0169
		// The runtime looks this method up by the name given in Load's Register attribute when it
		// binds the Java native method to a managed override. JNINativeWrapper.CreateDelegate
		// wraps n_Load so that managed exceptions are handled at the Java boundary.
		static Delegate GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_Handler ()
		{
			if (cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_ == null)
				cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_);
			return cb_load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_;
		}

		// Entry point when Java calls load on an object whose managed peer overrides Load.
		// DoNotTransfer is used for every argument because the JNI references belong to the Java
		// caller and must not be released here.
		static void n_Load_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.UnifiedMrecCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedMrecCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullability warnings, so a null Java argument reaches
			// Load as null.
			__this.Load (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		// Calls the Java load method. Three arguments are already peer types whose existing Handle
		// can be passed as is, while p2 is an arbitrary object that needs its own JNI reference.
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedMrecParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedMrecCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedMrecCallback_Handler")]
		public virtual unsafe void Load (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1, global::Java.Lang.Object? p2, global::Com.Galvono.Ads.Unified.UnifiedMrecCallback? p3)
		{
			const string __id = "load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedMrecParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedMrecCallback;)V";
			// ToLocalJniHandle makes a new local reference for p2, or zero when p2 is null. This
			// reference must be freed in the finally block, or local references build up across
			// repeated calls.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				// InvokeVirtualVoidMethod chooses between virtual and non-virtual dispatch from
				// the runtime type of this. That way, a managed override that calls base.Load
				// reaches the Java implementation instead of calling back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freeing the local reference and keeping each wrapper alive until after the call
				// ensures that no handle passed in __args is released while Java is still using
				// it.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Cached delegate for the Java loadMraid callback, which works the same way as the load
		// delegate above.
		static Delegate cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_;
#pragma warning disable 0169
		// Built on first request and then reused; its name must match the third string in
		// LoadMraid's Register attribute.
		static Delegate GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_Handler ()
		{
			if (cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_ == null)
				cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_);
			return cb_loadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_;
		}

		// Wraps the Java caller's references without taking ownership and forwards them to the
		// virtual LoadMraid, so a managed override receives the call.
		static void n_LoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams? p2 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.UnifiedMrecCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedMrecCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LoadMraid (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		// Unlike Load, every parameter here is a bound peer type, so each handle is read directly
		// and there are no local references to delete afterwards.
		[global::Android.Runtime.Register ("loadMraid", "(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedMrecParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedMrecCallback;)V", "GetLoadMraid_Landroid_content_Context_Lcom_galvono_ads_unified_UnifiedMrecParams_Lcom_galvono_ads_unified_mraid_UnifiedMraidNetworkParams_Lcom_galvono_ads_unified_UnifiedMrecCallback_Handler")]
		public virtual unsafe void LoadMraid (global::Android.Content.Context? p0, global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1, global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams? p2, global::Com.Galvono.Ads.Unified.UnifiedMrecCallback? p3)
		{
			const string __id = "loadMraid.(Landroid/content/Context;Lcom/galvono/ads/unified/UnifiedMrecParams;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedMrecCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : p3.Handle);
				// Dispatch follows the same virtual or non-virtual rule as in Load, and a null
				// argument is passed to Java as a zero handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Cached delegate for onDestroy, which takes no arguments besides the Java receiver.
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		// Resolves the managed peer for the Java object and calls its OnDestroy, so a managed
		// override of the destroy hook runs when Java triggers it.
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Overrides the base type's OnDestroy so that the Register entry ties it to this class's
		// JNI lookup, then forwards the call to Java without arguments.
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Cached delegate for onPrepareToShow, built lazily like the others.
		static Delegate cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Handler ()
		{
			if (cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_ == null)
				cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_);
			return cb_onPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_;
		}

		// Converts the activity, the params interface and the untyped third argument into managed
		// wrappers, then calls the virtual OnPrepareToShow.
		static void n_OnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidMrec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepareToShow (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPrepareToShow", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedMrecParams;Ljava/lang/Object;)V", "GetOnPrepareToShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedMrecParams_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnPrepareToShow (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? p1, global::Java.Lang.Object? p2)
		{
			const string __id = "onPrepareToShow.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedMrecParams;Ljava/lang/Object;)V";
			// As in Load, only the plain Object argument needs a fresh local reference. The
			// finally block below frees it even if the Java call throws.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Holds the cached JNI class reference and method IDs for the Java class. All calls in
		// this class go through it, keyed by the name and signature strings in each __id.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidMrec", typeof (UnifiedMraidMrec));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// Exposes the Java class reference to other code in this assembly that needs the raw class
		// handle.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type mark this level of the hierarchy. The base uses them to tell an exact
		// instance from a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one. The transfer value decides
		// whether this peer takes ownership of the given reference.
		protected UnifiedMraidMrec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The runtime uses this concrete class when it must wrap a Java instance of the abstract type
	/// that has no managed subclass of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/mraid/UnifiedMraidMrec", DoNotGenerateAcw=true)]
	internal class UnifiedMraidMrecInvoker : UnifiedMraidMrec {
		public UnifiedMraidMrecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own _members, keyed to typeof(UnifiedMraidMrecInvoker), so its
		/// threshold checks and lookups match this type rather than the abstract one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the erased four-argument load inherited through the base type. Its JNI
		/// signature names the general params and callback classes, and every non-activity argument
		/// gets its own local reference.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			const string __id = "load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V";
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// InvokeAbstractVoidMethod always uses virtual dispatch, so the call reaches
				// whatever concrete Java implementation the wrapped object has.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Each of the three local references is deleted whether or not the call succeeded,
				// and the wrappers are kept alive until this point.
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
		/// A separate static lookup object for the invoker type. It shares the Java class name but
		/// reports UnifiedMraidMrecInvoker as its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidMrec", typeof (UnifiedMraidMrecInvoker));
	}
}
