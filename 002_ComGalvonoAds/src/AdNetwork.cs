/*
 * Exposes an existing Java abstract class to C# as a managed peer, so that C# code can call its
 * Java methods and C# subclasses can override them. Calls from C# into Java go through the shared
 * `_members` table, which looks up each Java method by a "name.signature" key. Calls from Java
 * into C# go through the static `n_*` callbacks, and the `Get*Handler` method named in each
 * `Register` attribute creates each of these once and caches it in a `cb_*` field. Members
 * registered with an empty handler name have no Java-to-C# route, so a C# override of them is
 * never seen by Java. `AdNetworkInvoker` fills in the abstract `Version` for Java instances that
 * have no managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']"
	[global::Android.Runtime.Register ("com/galvono/ads/AdNetwork", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{ "NetworkRequestParams" })]
	public abstract class AdNetwork : global::Java.Lang.Object {
		// Raw JNI class handle of the registered Java class, taken from the shared peer-members
		// table, for code that needs the jclass directly.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Every `InstanceMethods` call in this class resolves its Java method through this table,
		// which is bound to the Java class name and to `AdNetwork`.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports this class's JNI handle and managed type to the runtime as the boundary class
		// for this peer; both values come from the same `_members` table.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; `transfer` decides whether this wrapper takes
		// over the JNI reference or leaves it with the caller.
		protected AdNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Built once per type; it caches method IDs by the `__id` keys used below, so a key must
		// match the Java name and signature exactly or the lookup fails at run time.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvono/ads/AdNetwork", typeof (AdNetwork));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/constructor[@name='AdNetwork' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.AdNetworkBuilder']]"
		[Register (".ctor", "(Lcom/galvono/ads/AdNetworkBuilder;)V", "")]
		public unsafe AdNetwork (global::Com.Galvono.Ads.AdNetworkBuilder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack, so the JNI call allocates nothing on the
				// managed heap; its size must match the parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is passed to Java as a null reference rather than causing a
				// managed exception.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type instead of `typeof (AdNetwork)`, which lets the call
				// tell a C# subclass apart from this class when it creates the Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvono/ads/AdNetworkBuilder;)V", GetType (), __args);
				// The handle is bound between the start and finish steps, so the wrapper is tied
				// to its Java object before construction completes; with `TransferLocalRef` the
				// wrapper takes over the local reference returned by the start step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvono/ads/AdNetworkBuilder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper reachable until the Java constructor returns, so its
				// Java reference cannot be released while the raw handle in `__args` is still in
				// use.
				GC.KeepAlive (p0);
			}
		}

		// Uses a nonvirtual call and registers no handler, so the Java body of `getAdapterVersion`
		// always runs and this getter cannot be overridden from C#. The returned local reference
		// is converted to a C# string and then freed.
		public unsafe string AdapterVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getAdapterVersion' and count(parameter)=0]"
			[Register ("getAdapterVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAdapterVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cache for the Java-to-C# delegate of `AppStateChangeListener`;
		// `GetGetAppStateChangeListenerHandler` near the end of the class fills it.
		static Delegate cb_getAppStateChangeListener;
		// Protected and virtual: a C# override is what Java receives through
		// `n_GetAppStateChangeListener`, while this base getter makes a virtual Java call so that
		// a Java override is also reached.
		protected virtual unsafe global::Com.Galvono.Ads.Unified.IUnifiedAppStateChangeListener AppStateChangeListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getAppStateChangeListener' and count(parameter)=0]"
			[Register ("getAppStateChangeListener", "()Lcom/galvono/ads/unified/UnifiedAppStateChangeListener;", "GetGetAppStateChangeListenerHandler")]
			get {
				const string __id = "getAppStateChangeListener.()Lcom/galvono/ads/unified/UnifiedAppStateChangeListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the existing managed peer of the listener if there is one, or else a
				// wrapper for it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedAppStateChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// This flag and the other `Is*Showing` flags are read with nonvirtual calls and have no
		// handler, so they always report the Java class's own state and cannot be overridden from
		// C#.
		protected unsafe bool IsInterstitialShowing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isInterstitialShowing' and count(parameter)=0]"
			[Register ("isInterstitialShowing", "()Z", "")]
			get {
				const string __id = "isInterstitialShowing.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Nonvirtual with no handler, like `Name` and `AdapterVersion`, so the value always comes
		// from the Java implementation.
		public unsafe bool IsOptional {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isOptional' and count(parameter)=0]"
			[Register ("isOptional", "()Z", "")]
			get {
				const string __id = "isOptional.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		protected unsafe bool IsRewardedShowing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isRewardedShowing' and count(parameter)=0]"
			[Register ("isRewardedShowing", "()Z", "")]
			get {
				const string __id = "isRewardedShowing.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Null until the runtime first asks for the handler, then reused for every later
		// registration.
		static Delegate cb_isSupportSmartBanners;
		// The name of this method is given in the `Register` attribute of `IsSupportSmartBanners`;
		// the runtime calls it to get the native callback when it binds `isSupportSmartBanners`
		// for a C# subclass. The delegate is created once and cached.
		static Delegate GetIsSupportSmartBannersHandler ()
		{
			if (cb_isSupportSmartBanners == null)
				cb_isSupportSmartBanners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupportSmartBanners);
			return cb_isSupportSmartBanners;
		}

		// Entry point for Java calling `isSupportSmartBanners`: it finds the managed peer without
		// taking over the JNI reference, which stays with the caller, then reads the virtual
		// property so that a C# override decides the answer.
		static bool n_IsSupportSmartBanners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSupportSmartBanners;
		}

		// Virtual on both sides: calling it from C# dispatches to a Java override, and a C#
		// override is reached from Java through `n_IsSupportSmartBanners`.
		public virtual unsafe bool IsSupportSmartBanners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isSupportSmartBanners' and count(parameter)=0]"
			[Register ("isSupportSmartBanners", "()Z", "GetIsSupportSmartBannersHandler")]
			get {
				const string __id = "isSupportSmartBanners.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		protected unsafe bool IsVideoShowing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isVideoShowing' and count(parameter)=0]"
			[Register ("isVideoShowing", "()Z", "")]
			get {
				const string __id = "isVideoShowing.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Wraps the returned `java.util.List` as a list of `Pair` and takes over its local
		// reference; a null result from Java gives null.
		public unsafe global::System.Collections.Generic.IList<global::Android.Util.Pair> RequiredServiceWithData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getRequiredServiceWithData' and count(parameter)=0]"
			[Register ("getRequiredServiceWithData", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRequiredServiceWithData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached callback for the abstract `Version`, which is the one member every C# subclass
		// must supply.
		static Delegate cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		// Java calls this when it needs `getVersion` from a C# subclass; the C# string is turned
		// into a new Java string, and that local reference is returned to the caller.
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}

		// Has no body here: C# subclasses implement it, and for Java objects that have no C#
		// subclass `AdNetworkInvoker.Version` makes the Java call.
		public abstract string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get;
		}

		static Delegate cb_canLoadInterstitialWhenDisplaying;
		static Delegate GetCanLoadInterstitialWhenDisplayingHandler ()
		{
			if (cb_canLoadInterstitialWhenDisplaying == null)
				cb_canLoadInterstitialWhenDisplaying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadInterstitialWhenDisplaying);
			return cb_canLoadInterstitialWhenDisplaying;
		}

		// Same callback pattern as the one above: resolve the peer without taking over the
		// reference, then call the virtual method so that a C# override runs.
		static bool n_CanLoadInterstitialWhenDisplaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadInterstitialWhenDisplaying ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='canLoadInterstitialWhenDisplaying' and count(parameter)=0]"
		[Register ("canLoadInterstitialWhenDisplaying", "()Z", "GetCanLoadInterstitialWhenDisplayingHandler")]
		public virtual unsafe bool CanLoadInterstitialWhenDisplaying ()
		{
			// Makes a virtual Java call, so when no C# override exists the answer comes from the
			// Java class or from a Java subclass of it.
			const string __id = "canLoadInterstitialWhenDisplaying.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_canLoadRewardedWhenDisplaying;
		static Delegate GetCanLoadRewardedWhenDisplayingHandler ()
		{
			if (cb_canLoadRewardedWhenDisplaying == null)
				cb_canLoadRewardedWhenDisplaying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadRewardedWhenDisplaying);
			return cb_canLoadRewardedWhenDisplaying;
		}

		// Java-side entry for `canLoadRewardedWhenDisplaying`; the result returns to Java as a JNI
		// boolean.
		static bool n_CanLoadRewardedWhenDisplaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadRewardedWhenDisplaying ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='canLoadRewardedWhenDisplaying' and count(parameter)=0]"
		[Register ("canLoadRewardedWhenDisplaying", "()Z", "GetCanLoadRewardedWhenDisplayingHandler")]
		public virtual unsafe bool CanLoadRewardedWhenDisplaying ()
		{
			const string __id = "canLoadRewardedWhenDisplaying.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_canLoadVideoWhenDisplaying;
		static Delegate GetCanLoadVideoWhenDisplayingHandler ()
		{
			if (cb_canLoadVideoWhenDisplaying == null)
				cb_canLoadVideoWhenDisplaying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadVideoWhenDisplaying);
			return cb_canLoadVideoWhenDisplaying;
		}

		// Java-side entry for `canLoadVideoWhenDisplaying`, built the same way as the interstitial
		// and rewarded callbacks.
		static bool n_CanLoadVideoWhenDisplaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadVideoWhenDisplaying ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='canLoadVideoWhenDisplaying' and count(parameter)=0]"
		[Register ("canLoadVideoWhenDisplaying", "()Z", "GetCanLoadVideoWhenDisplayingHandler")]
		public virtual unsafe bool CanLoadVideoWhenDisplaying ()
		{
			const string __id = "canLoadVideoWhenDisplaying.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_createBanner;
		static Delegate GetCreateBannerHandler ()
		{
			if (cb_createBanner == null)
				cb_createBanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateBanner);
			return cb_createBanner;
		}

		// Converts the banner returned by the C# method into a new local JNI reference for Java to
		// own; the C# method can return one of its own `UnifiedBanner` objects.
		static IntPtr n_CreateBanner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateBanner ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createBanner' and count(parameter)=0]"
		[Register ("createBanner", "()Lcom/galvono/ads/unified/UnifiedBanner;", "GetCreateBannerHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedBanner CreateBanner ()
		{
			const string __id = "createBanner.()Lcom/galvono/ads/unified/UnifiedBanner;";
			// Virtual Java call; the local reference in the result is handed to `GetObject`, which
			// takes over and releases it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedBanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createInterstitial;
		static Delegate GetCreateInterstitialHandler ()
		{
			if (cb_createInterstitial == null)
				cb_createInterstitial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateInterstitial);
			return cb_createInterstitial;
		}

		static IntPtr n_CreateInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same return path as `n_CreateBanner`: the managed result becomes a local reference
			// owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateInterstitial ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createInterstitial' and count(parameter)=0]"
		[Register ("createInterstitial", "()Lcom/galvono/ads/unified/UnifiedInterstitial;", "GetCreateInterstitialHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedInterstitial CreateInterstitial ()
		{
			const string __id = "createInterstitial.()Lcom/galvono/ads/unified/UnifiedInterstitial;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedInterstitial> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createMrec;
		static Delegate GetCreateMrecHandler ()
		{
			if (cb_createMrec == null)
				cb_createMrec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMrec);
			return cb_createMrec;
		}

		// Java-side entry for `createMrec`; the returned peer is handed back as a new local
		// reference.
		static IntPtr n_CreateMrec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateMrec ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createMrec' and count(parameter)=0]"
		[Register ("createMrec", "()Lcom/galvono/ads/unified/UnifiedMrec;", "GetCreateMrecHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedMrec CreateMrec ()
		{
			const string __id = "createMrec.()Lcom/galvono/ads/unified/UnifiedMrec;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reuses the existing managed peer of the returned object when there is one, so a C#
			// `UnifiedMrec` made by an override keeps its identity.
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedMrec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createNativeAd;
		static Delegate GetCreateNativeAdHandler ()
		{
			if (cb_createNativeAd == null)
				cb_createNativeAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNativeAd);
			return cb_createNativeAd;
		}

		static IntPtr n_CreateNativeAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-side entry for `createNativeAd`, following the same conversion as the other
			// factory callbacks.
			return JNIEnv.ToLocalJniHandle (__this.CreateNativeAd ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createNativeAd' and count(parameter)=0]"
		[Register ("createNativeAd", "()Lcom/galvono/ads/unified/UnifiedNative;", "GetCreateNativeAdHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedNative CreateNativeAd ()
		{
			const string __id = "createNativeAd.()Lcom/galvono/ads/unified/UnifiedNative;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNative> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createRewarded;
		static Delegate GetCreateRewardedHandler ()
		{
			if (cb_createRewarded == null)
				cb_createRewarded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateRewarded);
			return cb_createRewarded;
		}

		static IntPtr n_CreateRewarded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-side entry for `createRewarded`; the managed result is converted back with
			// `ToLocalJniHandle`.
			return JNIEnv.ToLocalJniHandle (__this.CreateRewarded ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createRewarded' and count(parameter)=0]"
		[Register ("createRewarded", "()Lcom/galvono/ads/unified/UnifiedRewarded;", "GetCreateRewardedHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedRewarded CreateRewarded ()
		{
			const string __id = "createRewarded.()Lcom/galvono/ads/unified/UnifiedRewarded;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedRewarded> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createVideo;
		static Delegate GetCreateVideoHandler ()
		{
			if (cb_createVideo == null)
				cb_createVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateVideo);
			return cb_createVideo;
		}

		static IntPtr n_CreateVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Last of the factory callbacks; like the others, it calls the virtual C# method so
			// that a subclass's override supplies the object.
			return JNIEnv.ToLocalJniHandle (__this.CreateVideo ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='createVideo' and count(parameter)=0]"
		[Register ("createVideo", "()Lcom/galvono/ads/unified/UnifiedVideo;", "GetCreateVideoHandler")]
		public virtual unsafe global::Com.Galvono.Ads.Unified.UnifiedVideo CreateVideo ()
		{
			const string __id = "createVideo.()Lcom/galvono/ads/unified/UnifiedVideo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getAdActivityRules' and count(parameter)=0]"
		[Register ("getAdActivityRules", "()[Lcom/galvono/ads/utils/ActivityRule;", "")]
		public unsafe global::Com.Galvono.Ads.Utils.ActivityRule[] GetAdActivityRules ()
		{
			// Nonvirtual and without a handler, so a C# subclass cannot change the rules. The Java
			// array is converted element by element into a managed `ActivityRule[]`, and the local
			// reference is released.
			const string __id = "getAdActivityRules.()[Lcom/galvono/ads/utils/ActivityRule;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (global::Com.Galvono.Ads.Utils.ActivityRule[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Ads.Utils.ActivityRule));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getRequiredProvidersClassName' and count(parameter)=0]"
		[Register ("getRequiredProvidersClassName", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetRequiredProvidersClassName ()
		{
			const string __id = "getRequiredProvidersClassName.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// `typeof (string)` tells `GetArray` to turn each element of the Java `String[]` into
			// a C# string.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='getRequiredReceiverClassName' and count(parameter)=0]"
		[Register ("getRequiredReceiverClassName", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetRequiredReceiverClassName ()
		{
			// Same conversion as the providers list above, applied to the receiver class names.
			const string __id = "getRequiredReceiverClassName.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// The field name carries the Java parameter types so that the callback for this overload
		// has its own distinct name.
		static Delegate cb_isPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_;
		static Delegate GetIsPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_Handler ()
		{
			if (cb_isPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_ == null)
				cb_isPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_);
			return cb_isPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_;
		}

		// Both arguments are converted without taking over their references, since they belong to
		// the Java caller; the string is copied into a C# string, and the `AdType` is mapped to
		// its managed peer.
		static bool n_IsPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdType> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPermissionRequired (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='isPermissionRequired' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvono.ads.AdType']]"
		[Register ("isPermissionRequired", "(Ljava/lang/String;Lcom/galvono/ads/AdType;)Z", "GetIsPermissionRequired_Ljava_lang_String_Lcom_galvono_ads_AdType_Handler")]
		public virtual unsafe bool IsPermissionRequired (string? p0, global::Com.Galvono.Ads.AdType? p1)
		{
			// Creates a new local Java string for the call; it must be deleted afterwards, or each
			// call would leave a local reference behind in the current JNI frame.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null `AdType` is sent as a Java null; otherwise the wrapper's handle is passed
				// as it is, and no new reference is made for it.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "isPermissionRequired.(Ljava/lang/String;Lcom/galvono/ads/AdType;)Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the `AdType` wrapper alive until the call returns, because `__args` holds
				// only its raw handle.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setLogging_Z;
		static Delegate GetSetLogging_ZHandler ()
		{
			if (cb_setLogging_Z == null)
				cb_setLogging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLogging_Z);
			return cb_setLogging_Z;
		}

		// The JNI boolean arrives as a C# `bool` and goes straight to the virtual method without
		// any conversion.
		static void n_SetLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLogging (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogging", "(Z)V", "GetSetLogging_ZHandler")]
		public virtual unsafe void SetLogging (bool p0)
		{
			const string __id = "setLogging.(Z)V";
			// One stack slot carries the boolean flag to `setLogging`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_verifyLoadAvailability_Lcom_galvono_ads_AdType_;
		static Delegate GetVerifyLoadAvailability_Lcom_galvono_ads_AdType_Handler ()
		{
			if (cb_verifyLoadAvailability_Lcom_galvono_ads_AdType_ == null)
				cb_verifyLoadAvailability_Lcom_galvono_ads_AdType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_VerifyLoadAvailability_Lcom_galvono_ads_AdType_);
			return cb_verifyLoadAvailability_Lcom_galvono_ads_AdType_;
		}

		// The result of the C# override is returned to Java as a new local reference.
		static IntPtr n_VerifyLoadAvailability_Lcom_galvono_ads_AdType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyLoadAvailability (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='verifyLoadAvailability' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.AdType']]"
		[Register ("verifyLoadAvailability", "(Lcom/galvono/ads/AdType;)Lcom/galvono/ads/LoadingError;", "GetVerifyLoadAvailability_Lcom_galvono_ads_AdType_Handler")]
		public virtual unsafe global::Com.Galvono.Ads.LoadingError VerifyLoadAvailability (global::Com.Galvono.Ads.AdType? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in `IsPermissionRequired`, a null `AdType` becomes a Java null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "verifyLoadAvailability.(Lcom/galvono/ads/AdType;)Lcom/galvono/ads/LoadingError;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned error object is wrapped or mapped to its existing peer, and its
				// local reference is taken over.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Kept in `finally` so that the argument stays reachable even if the Java call
				// throws.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_worksInM;
		static Delegate GetWorksInMHandler ()
		{
			if (cb_worksInM == null)
				cb_worksInM = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WorksInM);
			return cb_worksInM;
		}

		// Java-side entry for `worksInM`, resolving the peer and calling the virtual method.
		static bool n_WorksInM (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WorksInM ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='AdNetwork']/method[@name='worksInM' and count(parameter)=0]"
		[Register ("worksInM", "()Z", "GetWorksInMHandler")]
		public virtual unsafe bool WorksInM ()
		{
			const string __id = "worksInM.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Named in the `Register` attribute of `AppStateChangeListener`; it creates the listener
		// callback on first use and caches it in `cb_getAppStateChangeListener`.
		static Delegate GetGetAppStateChangeListenerHandler ()
		{
			if (cb_getAppStateChangeListener == null)
				cb_getAppStateChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppStateChangeListener);
			return cb_getAppStateChangeListener;
		}

		static IntPtr n_GetAppStateChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.AdNetwork __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a C# override supplies the listener, which is then
			// passed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AppStateChangeListener);
		}
	}

	/// <summary>
	/// Registers under the same Java class name as `AdNetwork`, but no Java-side class is made for
	/// it; it is used when a Java object whose concrete class has no C# type must be shown as an
	/// `AdNetwork`.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/AdNetwork", DoNotGenerateAcw=true)]
	internal class AdNetworkInvoker : AdNetwork {

		/// <summary>
		/// Keeps its own table bound to `AdNetworkInvoker`, so the runtime treats the invoker type
		/// itself as the boundary for virtual dispatch.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shares the Java class name with the base table, but is keyed to `AdNetworkInvoker` as
		/// its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/AdNetwork", typeof (AdNetworkInvoker));

		/// <summary>
		/// Only wraps an existing Java handle; this type has no constructor that creates a new Java
		/// object.
		/// </summary>
		public AdNetworkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				// Calls the Java implementation of `getVersion` through the object's actual Java
				// class, since the C# base property is abstract. The `!` asserts a non-null string
				// to the compiler but does not check the value at run time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
