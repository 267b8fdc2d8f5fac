/*
 * Lets managed code both receive and raise the native-ad events of the Java UnifiedNativeCallback
 * class. Calls from Java arrive through the static n_ methods, which resolve the managed peer and
 * its arguments and forward to the virtual or abstract members. Each n_ method reaches the runtime
 * through a Get…Handler connector that builds one delegate per Java signature and caches it in a
 * static field. Calls from managed code go the other way: the virtual members copy Java handles
 * into a stack array and invoke the Java method through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	[Register ("com/galvono/ads/unified/UnifiedNativeCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedNativeCallback : UnifiedAdCallback {
		/// <summary>
		/// Binds this class to its JNI name and is the per-class table through which the class
		/// handle, the threshold properties, the constructor and every outbound call look up and
		/// invoke Java members.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedNativeCallback", typeof (UnifiedNativeCallback));

		/// <summary>
		/// Each of these fields holds the delegate built by the matching Get…Handler method. The
		/// runtime therefore gets the same delegate on every registration, and the delegate stays
		/// reachable from a static root for as long as Java may call through it.
		/// </summary>
		private static Delegate? cb_onAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_;
		private static Delegate? cb_onAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_;
		private static Delegate? cb_onAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		private static Delegate? cb_onAdFinished_I;
		private static Delegate? cb_onAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		private static Delegate? cb_onAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		private static Delegate? cb_onAdShown_I;

		/// <summary>
		/// Java class handle for UnifiedNativeCallback, read straight from _members; no new JNI
		/// reference is created on each read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type that belong to this binding level. UnifiedNativeCallbackInvoker replaces
		/// ThresholdType with its own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected UnifiedNativeCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe UnifiedNativeCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object is bound to this instance, for example
			// when Java created the object and the runtime is running this constructor on its
			// managed peer. Returning early stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance works from the runtime type, so for a managed subclass it
			// targets that subclass's Java class rather than UnifiedNativeCallback. The "()V"
			// signature selects the no-argument Java constructor.
			Java.Interop.JniObjectReference test = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle binds the new object to this instance and takes over its local reference
			// before FinishCreateInstance runs the Java constructor. If Java calls back during
			// construction, the peer therefore already exists and can be found.
			SetHandle (test.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the Register attribute of OnAdClicked(UnifiedNativeAd, listener). The
		/// runtime calls it when registering native methods for a managed subclass that overrides
		/// that member, and it returns the cached delegate for the matching n_ method. The delegate
		/// takes the JNI environment, the Java this and two object references.
		/// </summary>
		private static Delegate GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler ()
		{
			if (cb_onAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ == null)
				cb_onAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_));
			return cb_onAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_;
		}

		/// <summary>
		/// Entry point from Java. The this pointer is resolved to the existing managed instance,
		/// and each reference argument to its managed wrapper. DoNotTransfer leaves the JNI
		/// references owned by the Java caller. A null reference from Java still arrives as null,
		/// because the ! operators only silence nullable warnings.
		/// </summary>
		private static void n_OnAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Unified.UnifiedNativeAd? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0!, p1!);
		}

		/// <summary>
		/// Calls the Java onAdClicked on this object. InvokeVirtualVoidMethod dispatches virtually
		/// only when this instance's type calls for it; otherwise it calls the
		/// UnifiedNativeCallback implementation directly. An override that calls base therefore
		/// reaches Java's code instead of looping back through n_OnAdClicked.
		/// </summary>
		[Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedNativeAd;Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedNativeAd_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public virtual unsafe void OnAdClicked (UnifiedNativeAd p0, IUnifiedAdCallbackClickTrackListener p1)
		{
			const string __id = "onAdClicked.(Lcom/galvono/ads/unified/UnifiedNativeAd;Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V";
			try {
				// The argument array lives on the stack for this call only. A null argument
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java call returns. Without it,
				// a finalizer could release the handles copied into __args while Java still uses
				// them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy caching for the int overload. Its delegate takes an int in place of the first
		/// reference, so no wrapper lookup is needed for that argument.
		/// </summary>
		private static Delegate GetOnAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler ()
		{
			if (cb_onAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ == null)
				cb_onAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_OnAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_));
			return cb_onAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_;
		}

		/// <summary>
		/// Only this and the listener are resolved. The int passes through unchanged to the
		/// abstract OnAdClicked(int, …), which every concrete subclass must implement.
		/// </summary>
		private static void n_OnAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0, p1!);
		}

		/// <summary>
		/// Connector for onAdFinished taking the ad object; it returns the cached delegate that
		/// wraps n_OnAdFinished for that signature.
		/// </summary>
		private static Delegate GetOnAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler ()
		{
			if (cb_onAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_ == null)
				cb_onAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_));
			return cb_onAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		}

		/// <summary>
		/// Resolves the ad wrapper without taking its reference and forwards it to the virtual
		/// OnAdFinished(UnifiedNativeAd).
		/// </summary>
		private static void n_OnAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Unified.UnifiedNativeAd? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFinished (p0!);
		}

		/// <summary>
		/// Unless overridden, this runs the Java implementation. The ad handle is marshalled as in
		/// OnAdClicked and kept alive until the call ends.
		/// </summary>
		[Register ("onAdFinished", "(Lcom/galvono/ads/unified/UnifiedNativeAd;)V", "GetOnAdFinished_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler")]
		public virtual unsafe void OnAdFinished (UnifiedNativeAd p0)
		{
			const string __id = "onAdFinished.(Lcom/galvono/ads/unified/UnifiedNativeAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for the int form of onAdFinished, whose managed target is abstract.
		/// </summary>
		private static Delegate GetOnAdFinished_IHandler ()
		{
			if (cb_onAdFinished_I == null)
				cb_onAdFinished_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnAdFinished_I));
			return cb_onAdFinished_I;
		}

		/// <summary>
		/// Passes the int straight to the abstract OnAdFinished(int); there are no references to
		/// resolve.
		/// </summary>
		private static void n_OnAdFinished_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdFinished (p0);
		}

		/// <summary>
		/// Connector for onAdLoaded. Unlike onAdShown and onAdFinished, it has only the ad-object
		/// form, and that form is abstract here.
		/// </summary>
		private static Delegate GetOnAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler ()
		{
			if (cb_onAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_ == null)
				cb_onAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_));
			return cb_onAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		}

		/// <summary>
		/// Resolves the loaded ad and forwards it to the abstract OnAdLoaded, so every concrete
		/// subclass sees each load.
		/// </summary>
		private static void n_OnAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Unified.UnifiedNativeAd? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0!);
		}

		/// <summary>
		/// Connector for onAdShown taking the ad object.
		/// </summary>
		private static Delegate GetOnAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler ()
		{
			if (cb_onAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_ == null)
				cb_onAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_));
			return cb_onAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_;
		}

		/// <summary>
		/// Resolves the shown ad without owning its reference and forwards it to the virtual
		/// OnAdShown(UnifiedNativeAd).
		/// </summary>
		private static void n_OnAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvono.Ads.Unified.UnifiedNativeAd? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdShown (p0!);
		}

		/// <summary>
		/// Unless overridden, this runs the Java implementation. KeepAlive holds the ad wrapper
		/// until the call returns.
		/// </summary>
		[Register ("onAdShown", "(Lcom/galvono/ads/unified/UnifiedNativeAd;)V", "GetOnAdShown_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler")]
		public virtual unsafe void OnAdShown (UnifiedNativeAd p0)
		{
			const string __id = "onAdShown.(Lcom/galvono/ads/unified/UnifiedNativeAd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for the int form of onAdShown.
		/// </summary>
		private static Delegate GetOnAdShown_IHandler ()
		{
			if (cb_onAdShown_I == null)
				cb_onAdShown_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnAdShown_I));
			return cb_onAdShown_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the abstract OnAdShown(int).
		/// </summary>
		private static void n_OnAdShown_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnifiedNativeCallback __this = global::Java.Lang.Object.GetObject<UnifiedNativeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdShown (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[Register ("onAdClicked", "(ILcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_ILcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public abstract void OnAdClicked (int p0, Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdFinished' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAdFinished", "(I)V", "GetOnAdFinished_IHandler")]
		public abstract void OnAdFinished (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedNativeAd']]"
		[Register ("onAdLoaded", "(Lcom/galvono/ads/unified/UnifiedNativeAd;)V", "GetOnAdLoaded_Lcom_galvono_ads_unified_UnifiedNativeAd_Handler")]
		public abstract void OnAdLoaded (Com.Galvono.Ads.Unified.UnifiedNativeAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeCallback']/method[@name='onAdShown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAdShown", "(I)V", "GetOnAdShown_IHandler")]
		public abstract void OnAdShown (int p0);

	}
}
