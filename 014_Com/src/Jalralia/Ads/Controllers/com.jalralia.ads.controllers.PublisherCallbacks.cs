/*
 * Exposes a Java ad-event callback class to managed code so that a C# subclass can receive the
 * events the Java side raises. Each callback has three parts: a cached delegate getter named in
 * its Register attribute, a static n_ thunk that the Java side enters through JNI, and the public
 * abstract or virtual member the thunk forwards to after turning raw JNI handles into managed
 * values. Abstract members must be overridden by a subclass. Virtual members that are not
 * overridden call back into the Java implementation through the shared _members table. Every call
 * goes through that static table, and the constructor must create and attach the Java instance
 * before any callback can find its managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalralia.Ads.Controllers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']"
	[global::Android.Runtime.Register ("com/jalralia/ads/controllers/PublisherCallbacks", DoNotGenerateAcw=true)]
	public abstract class PublisherCallbacks : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/field[@name='NORMAL_FLOW']"
		[Register ("NORMAL_FLOW")]
		public const sbyte NormalFlow = (sbyte) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/field[@name='PRELOAD_FLOW']"
		[Register ("PRELOAD_FLOW")]
		public const sbyte PreloadFlow = (sbyte) 1;

		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the shared _members table. The
		/// static new modifier hides the base class member of the same name, so this binding
		/// reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so base-class code resolves methods and fields against
		/// this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this class as the boundary between bound code and
		/// user subclasses. The runtime uses them to tell a plain instance of this class from a
		/// managed subclass instance when it chooses how to dispatch a Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member table so the two
		/// always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The transfer value says whether
		/// the new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PublisherCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Holds the JNI class reference and resolves constructors and methods by JNI name and
		/// signature. The constructor, the virtual methods and the class handle properties above
		/// all read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalralia/ads/controllers/PublisherCallbacks", typeof (PublisherCallbacks));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/constructor[@name='PublisherCallbacks' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PublisherCallbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor. It is used both to allocate the
			// instance and to run its constructor, so the two steps must use the same key.
			const string __id = "()V";
			// A handle already exists when the Java object was created first and the runtime built
			// this managed peer for it. Creating a second Java instance here would split the pair,
			// so the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates a Java object for the runtime type rather than for PublisherCallbacks. A
			// managed subclass therefore gets its own Java-side class, whose methods route back
			// into its overrides.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the handle before the Java constructor runs, so any callback made from
			// inside that constructor can already map the Java object back to this instance.
			// TransferLocalRef lets the wrapper take over the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, which completes the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()B", "GetGetTypeHandler")]
		public abstract sbyte Type { get; }

		/// <summary>
		/// Cached delegate for the getType thunk. It stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Type names this getter as a string, and the runtime finds it
		/// by that name when it links the Java method to managed code, so renaming it breaks the
		/// link. It builds the marshaling delegate on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java calls this entry point for getType. Java's byte and C# sbyte are both signed 8-bit
		/// values, so the result passes straight back without any conversion.
		/// </summary>
		static sbyte n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference with JNI. The wrapper only looks up, or
			// creates, the managed peer for that Java object.
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("onAdClicked", "(Ljava/util/Map;)V", "GetOnAdClicked_Ljava_util_Map_Handler")]
		public abstract void OnAdClicked (global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object>? p0);

		static Delegate cb_onAdClicked_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handler getters. The name must match the third argument
		/// of the Register attribute on OnAdClicked.
		/// </summary>
		static Delegate GetOnAdClicked_Ljava_util_Map_Handler ()
		{
			if (cb_onAdClicked_Ljava_util_Map_ == null)
				cb_onAdClicked_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Ljava_util_Map_);
			return cb_onAdClicked_Ljava_util_Map_;
		}

		/// <summary>
		/// Forwards onAdClicked. The incoming java.util.Map handle is wrapped as a dictionary of
		/// Java objects without taking ownership of the caller's reference.
		/// </summary>
		static void n_OnAdClicked_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdDismissed' and count(parameter)=0]"
		[Register ("onAdDismissed", "()V", "GetOnAdDismissedHandler")]
		public abstract void OnAdDismissed ();

		static Delegate cb_onAdDismissed;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdDismissed. The string that names it in the Register attribute is
		/// the only thing that ties it to the Java method.
		/// </summary>
		static Delegate GetOnAdDismissedHandler ()
		{
			if (cb_onAdDismissed == null)
				cb_onAdDismissed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdDismissed);
			return cb_onAdDismissed;
		}

		/// <summary>
		/// Forwards a Java onAdDismissed call to the abstract OnAdDismissed, which every concrete
		/// subclass must supply.
		/// </summary>
		static void n_OnAdDismissed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdDismissed ();
		}
#pragma warning restore 0169

		static Delegate cb_onAdDisplayFailed;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onAdDisplayFailed. Unlike the abstract callbacks, its target is virtual, so
		/// a subclass may leave it out.
		/// </summary>
		static Delegate GetOnAdDisplayFailedHandler ()
		{
			if (cb_onAdDisplayFailed == null)
				cb_onAdDisplayFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdDisplayFailed);
			return cb_onAdDisplayFailed;
		}

		/// <summary>
		/// When a subclass does not override OnAdDisplayFailed, this thunk reaches the virtual
		/// method below, which hands the call back to the Java implementation.
		/// </summary>
		static void n_OnAdDisplayFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdDisplayFailed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdDisplayFailed' and count(parameter)=0]"
		[Register ("onAdDisplayFailed", "()V", "GetOnAdDisplayFailedHandler")]
		public virtual unsafe void OnAdDisplayFailed ()
		{
			// The key joins the Java method name and its JNI signature. The member table resolves
			// the method by this exact text, so it must match the Register attribute.
			const string __id = "onAdDisplayFailed.()V";

				// Calls the Java method with no arguments. When an overriding subclass calls base,
				// the member table targets this class's Java implementation, so the call does not
				// loop back through the thunk.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdDisplayed' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.AdMetaInfo']]"
		[Register ("onAdDisplayed", "(Lcom/jalralia/ads/AdMetaInfo;)V", "GetOnAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_Handler")]
		public abstract void OnAdDisplayed (global::Com.Jalralia.Ads.AdMetaInfo? p0);

		static Delegate cb_onAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdDisplayed. It is cached the same way as the other handler
		/// getters.
		/// </summary>
		static Delegate GetOnAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_Handler ()
		{
			if (cb_onAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_ == null)
				cb_onAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_);
			return cb_onAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_;
		}

		/// <summary>
		/// Wraps the AdMetaInfo argument without taking ownership. A null Java reference yields a
		/// null managed argument, which is why the parameter is nullable.
		/// </summary>
		static void n_OnAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.AdMetaInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.AdMetaInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdDisplayed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdFetchFailed' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.JalraLiaAdRequestStatus']]"
		[Register ("onAdFetchFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
		public abstract void OnAdFetchFailed (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0);

		static Delegate cb_onAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdFetchFailed. The status argument is marshaled as a single object
		/// reference.
		/// </summary>
		static Delegate GetOnAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler ()
		{
			if (cb_onAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ == null)
				cb_onAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_);
			return cb_onAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
		}

		/// <summary>
		/// Forwards onAdFetchFailed with its status object wrapped, or with null when Java passed
		/// null.
		/// </summary>
		static void n_OnAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFetchFailed (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_Handler ()
		{
			if (cb_onAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_ == null)
				cb_onAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_);
			return cb_onAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_;
		}

		/// <summary>
		/// Forwards onAdFetchSuccessful to the virtual method, which a subclass may override or
		/// leave to reach the Java implementation.
		/// </summary>
		static void n_OnAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.AdMetaInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.AdMetaInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFetchSuccessful (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdFetchSuccessful' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.AdMetaInfo']]"
		[Register ("onAdFetchSuccessful", "(Lcom/jalralia/ads/AdMetaInfo;)V", "GetOnAdFetchSuccessful_Lcom_jalralia_ads_AdMetaInfo_Handler")]
		public virtual unsafe void OnAdFetchSuccessful (global::Com.Jalralia.Ads.AdMetaInfo? p0)
		{
			// Name-and-signature key for the Java method. Its argument is a single AdMetaInfo
			// object.
			const string __id = "onAdFetchSuccessful.(Lcom/jalralia/ads/AdMetaInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Java handle of p0, or a null reference when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns. Only its raw handle sits in the
				// argument buffer, and a collected wrapper could release that handle mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onAdImpressed;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdImpressed, whose target is virtual.
		/// </summary>
		static Delegate GetOnAdImpressedHandler ()
		{
			if (cb_onAdImpressed == null)
				cb_onAdImpressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdImpressed);
			return cb_onAdImpressed;
		}

		static void n_OnAdImpressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdImpressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdImpressed' and count(parameter)=0]"
		[Register ("onAdImpressed", "()V", "GetOnAdImpressedHandler")]
		public virtual unsafe void OnAdImpressed ()
		{
			// Key for the no-argument Java onAdImpressed, used when the managed method is not
			// overridden or is called as base.
			const string __id = "onAdImpressed.()V";

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.JalraLiaAdRequestStatus']]"
		[Register ("onAdLoadFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
		public abstract void OnAdLoadFailed (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0);

		static Delegate cb_onAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdLoadFailed. The delegate is built once and reused.
		/// </summary>
		static Delegate GetOnAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler ()
		{
			if (cb_onAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ == null)
				cb_onAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_);
			return cb_onAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
		}

		/// <summary>
		/// Forwards onAdLoadFailed to the abstract override with its status object wrapped, or
		/// null.
		/// </summary>
		static void n_OnAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoadFailed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdLoadSucceeded' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.AdMetaInfo']]"
		[Register ("onAdLoadSucceeded", "(Lcom/jalralia/ads/AdMetaInfo;)V", "GetOnAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_Handler")]
		public abstract void OnAdLoadSucceeded (global::Com.Jalralia.Ads.AdMetaInfo? p0);

		static Delegate cb_onAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_;
#pragma warning disable 0169
		static Delegate GetOnAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_Handler ()
		{
			if (cb_onAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_ == null)
				cb_onAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_);
			return cb_onAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_;
		}

		/// <summary>
		/// Forwards onAdLoadSucceeded with the AdMetaInfo wrapped. The subclass must implement the
		/// abstract target.
		/// </summary>
		static void n_OnAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.AdMetaInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.AdMetaInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoadSucceeded (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onAdWillDisplay;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAdWillDisplay, whose managed target is virtual.
		/// </summary>
		static Delegate GetOnAdWillDisplayHandler ()
		{
			if (cb_onAdWillDisplay == null)
				cb_onAdWillDisplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdWillDisplay);
			return cb_onAdWillDisplay;
		}

		static void n_OnAdWillDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdWillDisplay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAdWillDisplay' and count(parameter)=0]"
		[Register ("onAdWillDisplay", "()V", "GetOnAdWillDisplayHandler")]
		public virtual unsafe void OnAdWillDisplay ()
		{
			// Key for the no-argument Java onAdWillDisplay.
			const string __id = "onAdWillDisplay.()V";

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onAudioStateChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onAudioStateChanged. A Java boolean arrives as a C# bool, so no
		/// handle conversion is needed.
		/// </summary>
		static Delegate GetOnAudioStateChanged_ZHandler ()
		{
			if (cb_onAudioStateChanged_Z == null)
				cb_onAudioStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnAudioStateChanged_Z);
			return cb_onAudioStateChanged_Z;
		}

		/// <summary>
		/// Forwards the audio state flag unchanged to the virtual OnAudioStateChanged.
		/// </summary>
		static void n_OnAudioStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAudioStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onAudioStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAudioStateChanged", "(Z)V", "GetOnAudioStateChanged_ZHandler")]
		public virtual unsafe void OnAudioStateChanged (bool p0)
		{
			const string __id = "onAudioStateChanged.(Z)V";

			// The boolean travels by value, so unlike the object-argument methods there is nothing
			// to keep alive or release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onRequestPayloadCreated_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onRequestPayloadCreated. Its byte array arrives as an object
		/// reference.
		/// </summary>
		static Delegate GetOnRequestPayloadCreated_arrayBHandler ()
		{
			if (cb_onRequestPayloadCreated_arrayB == null)
				cb_onRequestPayloadCreated_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestPayloadCreated_arrayB);
			return cb_onRequestPayloadCreated_arrayB;
		}

		static void n_OnRequestPayloadCreated_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte[] contents into a new managed array. A null Java array gives
			// null.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRequestPayloadCreated (p0);
			// Writes the managed array back into the Java array after the handler returns, so
			// edits made in place reach the Java caller. For example, if the handler sets p0[0] =
			// 7 on a 4-byte array, the Java array's first element also becomes 7. Assigning a new
			// array to the parameter inside the handler has no effect here. With null there is
			// nothing to copy back.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onRequestPayloadCreated' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onRequestPayloadCreated", "([B)V", "GetOnRequestPayloadCreated_arrayBHandler")]
		public abstract void OnRequestPayloadCreated (global::System.Byte[]? p0);

		static Delegate cb_onRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onRequestPayloadCreationFailed. It is cached like the others.
		/// </summary>
		static Delegate GetOnRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler ()
		{
			if (cb_onRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ == null)
				cb_onRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_);
			return cb_onRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_;
		}

		/// <summary>
		/// Forwards the payload-creation failure status to the abstract override.
		/// </summary>
		static void n_OnRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.JalraLiaAdRequestStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestPayloadCreationFailed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onRequestPayloadCreationFailed' and count(parameter)=1 and parameter[1][@type='com.jalralia.ads.JalraLiaAdRequestStatus']]"
		[Register ("onRequestPayloadCreationFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
		public abstract void OnRequestPayloadCreationFailed (global::Com.Jalralia.Ads.JalraLiaAdRequestStatus? p0);

		static Delegate cb_onRewardsUnlocked_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onRewardsUnlocked, whose target is virtual.
		/// </summary>
		static Delegate GetOnRewardsUnlocked_Ljava_util_Map_Handler ()
		{
			if (cb_onRewardsUnlocked_Ljava_util_Map_ == null)
				cb_onRewardsUnlocked_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardsUnlocked_Ljava_util_Map_);
			return cb_onRewardsUnlocked_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Map the same way as onAdClicked and forwards it to
		/// OnRewardsUnlocked.
		/// </summary>
		static void n_OnRewardsUnlocked_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardsUnlocked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onRewardsUnlocked' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("onRewardsUnlocked", "(Ljava/util/Map;)V", "GetOnRewardsUnlocked_Ljava_util_Map_Handler")]
		public virtual unsafe void OnRewardsUnlocked (global::System.Collections.Generic.IDictionary<global::Java.Lang.Object, global::Java.Lang.Object>? p0)
		{
			// Key for the Java onRewardsUnlocked that takes one Map argument.
			const string __id = "onRewardsUnlocked.(Ljava/util/Map;)V";
			// Turns the managed dictionary into a local JNI reference to a Java map, so the Java
			// method receives a real java.util.Map.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Object, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases that local reference even when the call throws. JNI local references
				// are limited per frame, so leaking one on every call could exhaust them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary alive until the Java call has finished with the
				// reference derived from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onUserLeftApplication;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onUserLeftApplication. The name must stay in step with its Register
		/// attribute.
		/// </summary>
		static Delegate GetOnUserLeftApplicationHandler ()
		{
			if (cb_onUserLeftApplication == null)
				cb_onUserLeftApplication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUserLeftApplication);
			return cb_onUserLeftApplication;
		}

		/// <summary>
		/// Forwards onUserLeftApplication to the abstract override, which every concrete subclass
		/// must implement.
		/// </summary>
		static void n_OnUserLeftApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserLeftApplication ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onUserLeftApplication' and count(parameter)=0]"
		[Register ("onUserLeftApplication", "()V", "GetOnUserLeftApplicationHandler")]
		public abstract void OnUserLeftApplication ();

		static Delegate cb_onVideoCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onVideoCompleted, whose target is virtual.
		/// </summary>
		static Delegate GetOnVideoCompletedHandler ()
		{
			if (cb_onVideoCompleted == null)
				cb_onVideoCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoCompleted);
			return cb_onVideoCompleted;
		}

		static void n_OnVideoCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoCompleted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onVideoCompleted' and count(parameter)=0]"
		[Register ("onVideoCompleted", "()V", "GetOnVideoCompletedHandler")]
		public virtual unsafe void OnVideoCompleted ()
		{
			// Key for the no-argument Java onVideoCompleted, used when the managed method falls
			// through to Java.
			const string __id = "onVideoCompleted.()V";

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onVideoSkipped;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onVideoSkipped, the last of the cached callback delegates.
		/// </summary>
		static Delegate GetOnVideoSkippedHandler ()
		{
			if (cb_onVideoSkipped == null)
				cb_onVideoSkipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoSkipped);
			return cb_onVideoSkipped;
		}

		/// <summary>
		/// Forwards onVideoSkipped to the virtual method. If that method is not overridden, the
		/// call ends in the Java implementation.
		/// </summary>
		static void n_OnVideoSkipped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.Controllers.PublisherCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.Controllers.PublisherCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoSkipped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads.controllers']/class[@name='PublisherCallbacks']/method[@name='onVideoSkipped' and count(parameter)=0]"
		[Register ("onVideoSkipped", "()V", "GetOnVideoSkippedHandler")]
		public virtual unsafe void OnVideoSkipped ()
		{
			// Key for the no-argument Java onVideoSkipped. Like the other virtual methods, it is
			// invoked through the shared member table.
			const string __id = "onVideoSkipped.()V";

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
