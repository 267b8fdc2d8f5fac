/*
 * Lets managed code read a Java object that implements the rewarded-ad params interface named in
 * the Register attribute. Managed getters resolve a JNI method ID lazily against the object's
 * runtime class and call it on the wrapped handle. The static n_ callbacks go the other way,
 * mapping a Java `this` to its managed peer and returning the peer's int or a new Java string. The
 * constructor validates the handle's type and keeps a global reference to its class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	[Register ("com/galvono/ads/unified/UnifiedRewardedParams", DoNotGenerateAcw=true)]
	internal class IUnifiedRewardedParamsInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams {

		/// <summary>
		/// Static table for the registered Java type. Validate reads it through java_class_ref, and
		/// the JniPeerMembers override exposes it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedRewardedParams", typeof (IUnifiedRewardedParamsInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the instance's concrete class from class_ref rather than the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a global class reference, not a local one, so it stays valid between calls. It is
		/// zero before construction finishes and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base(...) call, so the type check happens before Java.Lang.Object
		/// takes over the handle. A mismatch throws instead of wrapping the wrong object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedRewardedParams"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once and clears it before the base class disposes
		/// the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedRewardedParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the local class reference, makes a global copy for class_ref, and frees the
			// local reference immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached on first use so the same wrapper delegate is returned every time the handler is
		/// requested.
		/// </summary>
		static Delegate? cb_getMaxDuration;
#pragma warning disable 0169
		static Delegate GetGetMaxDurationHandler ()
		{
			if (cb_getMaxDuration == null)
				cb_getMaxDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxDuration);
			return cb_getMaxDuration;
		}

		/// <summary>
		/// The peer is looked up without taking ownership of native__this, because the reference
		/// belongs to the Java caller.
		/// </summary>
		static int n_GetMaxDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once per wrapper against class_ref; "()I" is a no-argument method returning
		/// int.
		/// </summary>
		IntPtr id_getMaxDuration;
		public int MaxDuration {
			get {
				if (id_getMaxDuration == IntPtr.Zero)
					id_getMaxDuration = JNIEnv.GetMethodID (class_ref, "getMaxDuration", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaxDuration);
			}
		}

		static Delegate? cb_getAfd;
#pragma warning disable 0169
		static Delegate GetGetAfdHandler ()
		{
			if (cb_getAfd == null)
				cb_getAfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAfd);
			return cb_getAfd;
		}

		static int n_GetAfd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Afd;
		}
#pragma warning restore 0169

		IntPtr id_getAfd;
		public int Afd {
			get {
				if (id_getAfd == IntPtr.Zero)
					id_getAfd = JNIEnv.GetMethodID (class_ref, "getAfd", "()I");
				// Uses the same lazy lookup as MaxDuration: the first read resolves getAfd, and
				// later reads reuse id_getAfd.
				return JNIEnv.CallIntMethod (Handle, id_getAfd);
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
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string whose handle becomes the
			// callback's return value.
			return JNIEnv.NewString (__this.ObtainPlacementId ());
		}
#pragma warning restore 0169

		IntPtr id_obtainPlacementId;
		public unsafe string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// The local reference to the returned Java string is transferred to GetString, which
			// copies the text and releases the reference.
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
			global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedRewardedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
