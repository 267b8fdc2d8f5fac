/*
 * Lets managed code read a Java object that implements the native-ad params interface named in the
 * Register attribute, through the matching C# interface. Each property or method looks up its JNI
 * method ID on first use, against the object's runtime class, and then calls that method on the
 * wrapped handle. Results are converted on the way back: ints pass through, object results go
 * through GetObject, and strings through GetString. The static n_ methods handle calls in the
 * other direction: they find the managed peer for a Java-side `this` and forward to its member.
 * The constructor checks the handle's type before the base class adopts it, and pins the runtime
 * class as a global reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	[Register ("com/galvono/ads/unified/UnifiedNativeParams", DoNotGenerateAcw=true)]
	internal class IUnifiedNativeParamsInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.Unified.IUnifiedNativeParams {

		/// <summary>
		/// Peer-member table for the Java interface type, shared by all instances. It is static
		/// readonly, so it exists before Validate reads java_class_ref during any constructor call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedNativeParams", typeof (IUnifiedNativeParamsInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class captured in the constructor, not the interface class
		/// held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, every
		/// GetMethodID call below resolves against it, and Dispose deletes and zeroes it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvono.Ads.Unified.IUnifiedNativeParams? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists. The message names the handle's
		/// actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedNativeParams"));
			return handle;
		}

		/// <summary>
		/// Deletes the global reference only when it is non-zero, then zeroes it, so a second
		/// Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedNativeParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps class_ref usable in later calls, and
			// the local reference is deleted at once so it does not stay in the local-reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getAdCountToLoad path, built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getAdCountToLoad;
#pragma warning disable 0169
		static Delegate GetGetAdCountToLoadHandler ()
		{
			if (cb_getAdCountToLoad == null)
				cb_getAdCountToLoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdCountToLoad);
			return cb_getAdCountToLoad;
		}

		/// <summary>
		/// Callback target for calls from Java. DoNotTransfer leaves ownership of native__this with
		/// the caller, and the managed peer's int goes back unchanged.
		/// </summary>
		static int n_GetAdCountToLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedNativeParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdCountToLoad;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper; IntPtr.Zero means it has not been resolved yet. The
		/// signature "()I" means no arguments and an int result.
		/// </summary>
		IntPtr id_getAdCountToLoad;
		public int AdCountToLoad {
			get {
				if (id_getAdCountToLoad == IntPtr.Zero)
					id_getAdCountToLoad = JNIEnv.GetMethodID (class_ref, "getAdCountToLoad", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAdCountToLoad);
			}
		}

		static Delegate? cb_getMediaAssetType;
#pragma warning disable 0169
		static Delegate GetGetMediaAssetTypeHandler ()
		{
			if (cb_getMediaAssetType == null)
				cb_getMediaAssetType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaAssetType);
			return cb_getMediaAssetType;
		}

		static IntPtr n_GetMediaAssetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedNativeParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An object result has to cross back as a JNI handle, so the managed value is turned
			// into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.MediaAssetType);
		}
#pragma warning restore 0169

		IntPtr id_getMediaAssetType;
		public global::Com.Galvono.Ads.Native.MediaAssetType MediaAssetType {
			get {
				if (id_getMediaAssetType == IntPtr.Zero)
					id_getMediaAssetType = JNIEnv.GetMethodID (class_ref, "getMediaAssetType", "()Lcom/galvono/ads/Native$MediaAssetType;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the wrapper,
				// which then releases it, so this getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Native.MediaAssetType> (JNIEnv.CallObjectMethod (Handle, id_getMediaAssetType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getNativeAdType;
#pragma warning disable 0169
		static Delegate GetGetNativeAdTypeHandler ()
		{
			if (cb_getNativeAdType == null)
				cb_getNativeAdType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeAdType);
			return cb_getNativeAdType;
		}

		static IntPtr n_GetNativeAdType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedNativeParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativeAdType);
		}
#pragma warning restore 0169

		IntPtr id_getNativeAdType;
		public global::Com.Galvono.Ads.Native.NativeAdType NativeAdType {
			get {
				if (id_getNativeAdType == IntPtr.Zero)
					id_getNativeAdType = JNIEnv.GetMethodID (class_ref, "getNativeAdType", "()Lcom/galvono/ads/Native$NativeAdType;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Native.NativeAdType> (JNIEnv.CallObjectMethod (Handle, id_getNativeAdType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_obtainPlacementId;
#pragma warning disable 0169
		static Delegate GetObtainPlacementIdHandler ()
		{
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedNativeParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed result and returns its handle to the Java
			// caller.
			return JNIEnv.NewString (__this.ObtainPlacementId ());
		}
#pragma warning restore 0169

		IntPtr id_obtainPlacementId;
		public unsafe string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// With TransferLocalRef, GetString copies the Java string's contents and releases the
			// local reference that CallObjectMethod returned.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_obtainPlacementId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_obtainSegmentId;
#pragma warning disable 0169
		static Delegate GetObtainSegmentIdHandler ()
		{
			if (cb_obtainSegmentId == null)
				cb_obtainSegmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainSegmentId);
			return cb_obtainSegmentId;
		}

		static IntPtr n_ObtainSegmentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedNativeParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedNativeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ObtainSegmentId ());
		}
#pragma warning restore 0169

		IntPtr id_obtainSegmentId;
		public unsafe string? ObtainSegmentId ()
		{
			if (id_obtainSegmentId == IntPtr.Zero)
				id_obtainSegmentId = JNIEnv.GetMethodID (class_ref, "obtainSegmentId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_obtainSegmentId), JniHandleOwnership.TransferLocalRef);
		}
	}
}
