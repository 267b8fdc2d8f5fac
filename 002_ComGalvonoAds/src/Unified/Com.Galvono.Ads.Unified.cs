/*
 * Lets managed code call Java objects that implement four ad-parameter interfaces through JNI, and
 * supplies static entry points that route JNI calls back into managed implementations of the same
 * members. Each invoker's constructor first checks that the Java handle is an instance of its
 * interface. It then keeps a global reference to the object's concrete class. Every outgoing call
 * looks up its method ID on that class once, caches it in an instance field, and calls through
 * base.Handle. The static n_ methods go the other way: they map the incoming object handle to its
 * managed peer without taking ownership, call the matching managed member, and return the result
 * as a JNI value. Dispose frees the class reference and then hands off to the base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified
{
	/// <summary>
	/// Binds this invoker to the Java interface name. DoNotGenerateAcw keeps the build from
	/// producing a Java wrapper class for it, because it only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedBannerParams", DoNotGenerateAcw=true)]
	internal class IUnifiedBannerParamsInvoker : global::Java.Lang.Object, IUnifiedBannerParams {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor sets
		/// it, every GetMethodID lookup and ThresholdClass use it, and Dispose deletes it and
		/// resets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type, taken from the shared _members. Validate tests
		/// instances against it, unlike class_ref, which is the concrete class of one particular
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back. transfer says whether
		/// ownership of the caller's reference passes to the returned wrapper.
		/// </summary>
		public static new global::Com.Galvono.Ads.Unified.IUnifiedBannerParams? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle of the wrong Java type
		/// throws InvalidCastException before the base class ever takes it. The message names the
		/// handle's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedBannerParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a repeated Dispose skip DeleteGlobalRef. For example,
			// the first call frees and zeroes the reference, and the second sees Zero and goes
			// straight to base.Dispose.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first. Then the object's class is captured once, so the later
		/// method-ID lookups resolve against the concrete implementation.
		/// </summary>
		public IUnifiedBannerParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only within the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference stays valid across later calls and threads, which the cached
			// class_ref needs.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists. Deleting it
			// frees its slot in the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means it has not been looked up
		/// yet, so each invoker performs its own first lookup.
		/// </summary>
		IntPtr id_getMaxHeight_Landroid_content_Context_;
		public unsafe int GetMaxHeight (Android.Content.Context? p0)
		{
			// The lookup runs on class_ref with the descriptor "(Landroid/content/Context;)I": one
			// Context argument and an int result. It fails if the Java class has no method with
			// that name and descriptor.
			if (id_getMaxHeight_Landroid_content_Context_ == IntPtr.Zero)
				id_getMaxHeight_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getMaxHeight", "(Landroid/content/Context;)I");
			// A one-slot argument array on the stack. It needs no heap allocation and disappears
			// when the method returns.
			JValue* __args = stackalloc JValue [1];
			// A null Context is passed as a null JNI reference (IntPtr.Zero); otherwise the
			// wrapper's own Handle is passed.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallIntMethod dispatches virtually on the Java object, so the concrete class's
			// implementation runs.
			return JNIEnv.CallIntMethod (base.Handle, id_getMaxHeight_Landroid_content_Context_, __args);
		}

		IntPtr id_getMaxWidth_Landroid_content_Context_;
		public unsafe int GetMaxWidth (Android.Content.Context? p0)
		{
			// Same lazy lookup as GetMaxHeight, with the same descriptor but a different method
			// name.
			if (id_getMaxWidth_Landroid_content_Context_ == IntPtr.Zero)
				id_getMaxWidth_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getMaxWidth", "(Landroid/content/Context;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallIntMethod (base.Handle, id_getMaxWidth_Landroid_content_Context_, __args);
		}

		IntPtr id_needLeaderBoard_Landroid_content_Context_;
		public unsafe bool NeedLeaderBoard (Android.Content.Context? p0)
		{
			// The "Z" in the descriptor is a JNI boolean, which is why CallBooleanMethod is used
			// below instead of CallIntMethod.
			if (id_needLeaderBoard_Landroid_content_Context_ == IntPtr.Zero)
				id_needLeaderBoard_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "needLeaderBoard", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (base.Handle, id_needLeaderBoard_Landroid_content_Context_, __args);
		}

		IntPtr id_useSmartBanners_Landroid_content_Context_;
		public unsafe bool UseSmartBanners (Android.Content.Context? p0)
		{
			// Cached per instance like the other IDs. The descriptor takes one Context and returns
			// a boolean.
			if (id_useSmartBanners_Landroid_content_Context_ == IntPtr.Zero)
				id_useSmartBanners_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "useSmartBanners", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (base.Handle, id_useSmartBanners_Landroid_content_Context_, __args);
		}

		IntPtr id_obtainPlacementId;
		public string? ObtainPlacementId ()
		{
			// "()Ljava/lang/String;" takes no arguments and returns a String object. Because there
			// are no arguments, no argument array is built.
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference. TransferLocalRef lets GetString free that
			// reference after copying its characters into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainPlacementId), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_obtainSegmentId;
		public string? ObtainSegmentId ()
		{
			if (id_obtainSegmentId == IntPtr.Zero)
				id_obtainSegmentId = JNIEnv.GetMethodID (class_ref, "obtainSegmentId", "()Ljava/lang/String;");
			// Same pattern as ObtainPlacementId: one cached lookup, then the returned local
			// reference is converted and released.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainSegmentId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static cache shared by all instances. It is filled on the first handler request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getMaxHeight_Landroid_content_Context_;
#pragma warning disable CA1416, CA1422
		/// <summary>
		/// Wraps n_GetMaxHeight_Landroid_content_Context_ with JNINativeWrapper.CreateDelegate. The
		/// cast picks a delegate type that matches that method's three IntPtr parameters and its
		/// int result.
		/// </summary>
		static Delegate GetGetMaxHeight_Landroid_content_Context_Handler ()
		{
			if (cb_getMaxHeight_Landroid_content_Context_ == null)
				cb_getMaxHeight_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMaxHeight_Landroid_content_Context_);
			return cb_getMaxHeight_Landroid_content_Context_;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Entry point with the JNI shape (environment, this, argument). Both handles are looked up
		/// with DoNotTransfer, so the JNI caller keeps ownership of its references.
		/// </summary>
		static int n_GetMaxHeight_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int needs no conversion, so the managed result goes back to JNI as it is.
			int __ret = __this.GetMaxHeight (p0);
			return __ret;
		}

		static Delegate? cb_getMaxWidth_Landroid_content_Context_;
#pragma warning disable CA1416, CA1422
		/// <summary>
		/// Built once and cached in cb_getMaxWidth_Landroid_content_Context_, like the height
		/// handler.
		/// </summary>
		static Delegate GetGetMaxWidth_Landroid_content_Context_Handler ()
		{
			if (cb_getMaxWidth_Landroid_content_Context_ == null)
				cb_getMaxWidth_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMaxWidth_Landroid_content_Context_);
			return cb_getMaxWidth_Landroid_content_Context_;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Maps the Java object and its Context argument to managed peers, then calls the managed
		/// GetMaxWidth.
		/// </summary>
		static int n_GetMaxWidth_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMaxWidth (p0);
			return __ret;
		}

		static Delegate? cb_needLeaderBoard_Landroid_content_Context_;
#pragma warning disable CA1416, CA1422
		/// <summary>
		/// Uses a delegate type whose result is a bool, matching
		/// n_NeedLeaderBoard_Landroid_content_Context_.
		/// </summary>
		static Delegate GetNeedLeaderBoard_Landroid_content_Context_Handler ()
		{
			if (cb_needLeaderBoard_Landroid_content_Context_ == null)
				cb_needLeaderBoard_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_NeedLeaderBoard_Landroid_content_Context_);
			return cb_needLeaderBoard_Landroid_content_Context_;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Resolves the managed peer and Context without taking ownership, then returns the managed
		/// NeedLeaderBoard result.
		/// </summary>
		static bool n_NeedLeaderBoard_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.NeedLeaderBoard (p0);
			return __ret;
		}

		static Delegate? cb_useSmartBanners_Landroid_content_Context_;
#pragma warning disable CA1416, CA1422
		static Delegate GetUseSmartBanners_Landroid_content_Context_Handler ()
		{
			if (cb_useSmartBanners_Landroid_content_Context_ == null)
				cb_useSmartBanners_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UseSmartBanners_Landroid_content_Context_);
			return cb_useSmartBanners_Landroid_content_Context_;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Same flow as the other Context callbacks, with UseSmartBanners supplying the boolean
		/// result.
		/// </summary>
		static bool n_UseSmartBanners_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UseSmartBanners (p0);
			return __ret;
		}

		static Delegate? cb_obtainPlacementId;
#pragma warning disable CA1416, CA1422
		/// <summary>
		/// The delegate type matches n_ObtainPlacementId: two IntPtr parameters and an IntPtr
		/// result.
		/// </summary>
		static Delegate GetObtainPlacementIdHandler ()
		{
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Calls ObtainPlacementId through the IUnifiedAdParams interface type. NewString then
		/// creates a Java string whose reference is returned to the JNI caller.
		/// </summary>
		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainPlacementId ();
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_obtainSegmentId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainSegmentIdHandler ()
		{
			if (cb_obtainSegmentId == null)
				cb_obtainSegmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSegmentId);
			return cb_obtainSegmentId;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Mirrors n_ObtainPlacementId, but returns the segment ID string.
		/// </summary>
		static IntPtr n_ObtainSegmentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedBannerParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedBannerParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainSegmentId ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Shared peer-member table bound to the Java interface name and to this invoker type. It
		/// supplies java_class_ref and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedBannerParams", typeof (IUnifiedBannerParamsInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class captured in the constructor, not the interface type, as this
		/// wrapper's threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is this invoker class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	/// <summary>
	/// Wraps the fullscreen-parameter interface. It has one int property, Afd, plus the placement
	/// and segment ID calls, and uses the same validation and class-reference handling.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedFullscreenAdParams", DoNotGenerateAcw=true)]
	internal class IUnifiedFullscreenAdParamsInvoker : global::Java.Lang.Object, IUnifiedFullscreenAdParams {

		/// <summary>
		/// Same lifecycle as in the banner invoker: set in the constructor, used for lookups, and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle that is not an instance of the fullscreen interface, before the
			// base class stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedFullscreenAdParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset to IntPtr.Zero so that repeated disposal does not delete the global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedFullscreenAdParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one, and the local copy is released right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache for the getAfd method ID.
		/// </summary>
		IntPtr id_getAfd;
		public int Afd {
			get {
				// "()I" takes no arguments and returns an int, so the property calls the
				// CallIntMethod overload that has no argument array.
				if (id_getAfd == IntPtr.Zero)
					id_getAfd = JNIEnv.GetMethodID (class_ref, "getAfd", "()I");
				return JNIEnv.CallIntMethod (base.Handle, id_getAfd);
			}
		}

		IntPtr id_obtainPlacementId;
		public string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// The returned local string reference is converted and freed by TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainPlacementId), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_obtainSegmentId;
		public string? ObtainSegmentId ()
		{
			if (id_obtainSegmentId == IntPtr.Zero)
				id_obtainSegmentId = JNIEnv.GetMethodID (class_ref, "obtainSegmentId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainSegmentId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getAfd;
#pragma warning disable CA1416, CA1422
		static Delegate GetGetAfdHandler ()
		{
			// Delegate type with two IntPtr parameters and an int result, matching n_GetAfd.
			if (cb_getAfd == null)
				cb_getAfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAfd);
			return cb_getAfd;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Reads Afd directly through the fullscreen interface of the managed peer, which is looked
		/// up without taking ownership.
		/// </summary>
		static int n_GetAfd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Afd;
			return __ret;
		}

		static Delegate? cb_obtainPlacementId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainPlacementIdHandler ()
		{
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			// Goes through IUnifiedAdParams to get the placement ID, then wraps the result in a
			// new Java string.
			global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainPlacementId ();
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_obtainSegmentId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainSegmentIdHandler ()
		{
			if (cb_obtainSegmentId == null)
				cb_obtainSegmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSegmentId);
			return cb_obtainSegmentId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainSegmentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainSegmentId ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Ties this invoker to the fullscreen interface's Java name for type checks and peer
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedFullscreenAdParams", typeof (IUnifiedFullscreenAdParamsInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The concrete Java class captured at construction.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	/// <summary>
	/// Wraps the interstitial-parameter interface. Its outgoing members match the fullscreen
	/// invoker's, but its n_GetAfd reads the value through the fullscreen interface type.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedInterstitialParams", DoNotGenerateAcw=true)]
	internal class IUnifiedInterstitialParamsInvoker : global::Java.Lang.Object, IUnifiedInterstitialParams {

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Type check against the interstitial interface's class handle from _members.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedInterstitialParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field keeps a later Dispose from freeing the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedInterstitialParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the cached method lookups can use it after the
			// constructor returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getAfd;
		public int Afd {
			get {
				// Looked up once on the concrete class and then reused for each later read of Afd.
				if (id_getAfd == IntPtr.Zero)
					id_getAfd = JNIEnv.GetMethodID (class_ref, "getAfd", "()I");
				return JNIEnv.CallIntMethod (base.Handle, id_getAfd);
			}
		}

		IntPtr id_obtainPlacementId;
		public string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// Ownership of the returned local reference passes to GetString, which releases it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainPlacementId), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_obtainSegmentId;
		public string? ObtainSegmentId ()
		{
			if (id_obtainSegmentId == IntPtr.Zero)
				id_obtainSegmentId = JNIEnv.GetMethodID (class_ref, "obtainSegmentId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainSegmentId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getAfd;
#pragma warning disable CA1416, CA1422
		static Delegate GetGetAfdHandler ()
		{
			if (cb_getAfd == null)
				cb_getAfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAfd);
			return cb_getAfd;
		}

#pragma warning restore CA1416, CA1422

		/// <summary>
		/// Entry point for getAfd on this interface.
		/// </summary>
		static int n_GetAfd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads Afd through the IUnifiedFullscreenAdParams interface type rather than
			// IUnifiedInterstitialParams.
			int __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedFullscreenAdParams).Afd;
			return __ret;
		}

		static Delegate? cb_obtainPlacementId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainPlacementIdHandler ()
		{
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the IUnifiedAdParams interface type, like the other invokers'
			// placement callbacks.
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainPlacementId ();
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_obtainSegmentId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainSegmentIdHandler ()
		{
			if (cb_obtainSegmentId == null)
				cb_obtainSegmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSegmentId);
			return cb_obtainSegmentId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainSegmentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedInterstitialParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed segment ID becomes a new Java string reference, which is returned as the
			// call result.
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainSegmentId ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Bound to the interstitial interface's Java name. Validate and ThresholdType both read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedInterstitialParams", typeof (IUnifiedInterstitialParamsInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	/// <summary>
	/// Wraps the mrec-parameter interface. It exposes only the two string-returning ID calls, with
	/// the same construction, caching and disposal as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedMrecParams", DoNotGenerateAcw=true)]
	internal class IUnifiedMrecParamsInvoker : global::Java.Lang.Object, IUnifiedMrecParams {

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::Com.Galvono.Ads.Unified.IUnifiedMrecParams? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws if the handle's Java class does not implement the mrec interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedMrecParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so that disposing again skips DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedMrecParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is taken from the already-stored Handle. Validate has approved
			// it by this point.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_obtainPlacementId;
		public string? ObtainPlacementId ()
		{
			// Resolved once per instance against class_ref.
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainPlacementId), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_obtainSegmentId;
		public string? ObtainSegmentId ()
		{
			if (id_obtainSegmentId == IntPtr.Zero)
				id_obtainSegmentId = JNIEnv.GetMethodID (class_ref, "obtainSegmentId", "()Ljava/lang/String;");
			// Converts the Java result to a managed string and releases the local reference in one
			// step.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (base.Handle, id_obtainSegmentId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_obtainPlacementId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainPlacementIdHandler ()
		{
			// The handler is created lazily and shared across all mrec invoker instances.
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller.
			global::Com.Galvono.Ads.Unified.IUnifiedMrecParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainPlacementId ();
			return JNIEnv.NewString (__ret);
		}

		static Delegate? cb_obtainSegmentId;
#pragma warning disable CA1416, CA1422
		static Delegate GetObtainSegmentIdHandler ()
		{
			if (cb_obtainSegmentId == null)
				cb_obtainSegmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSegmentId);
			return cb_obtainSegmentId;
		}

#pragma warning restore CA1416, CA1422

		static IntPtr n_ObtainSegmentId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer, then asks it for the segment ID through IUnifiedAdParams.
			global::Com.Galvono.Ads.Unified.IUnifiedMrecParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedMrecParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = (__this as global::Com.Galvono.Ads.Unified.IUnifiedAdParams).ObtainSegmentId ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Shared peer-member table for the mrec interface and this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedMrecParams", typeof (IUnifiedMrecParamsInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type from _members, which is this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
