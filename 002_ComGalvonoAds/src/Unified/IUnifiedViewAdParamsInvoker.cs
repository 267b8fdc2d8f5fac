/*
 * Lets managed code read a Java object that implements the view-ad params interface named in the
 * Register attribute. It has only two string methods. Each looks up its method ID on first call
 * against the object's runtime class, calls it on the wrapped handle, and copies the Java string
 * into a managed one. Matching static n_ callbacks serve calls from Java by forwarding to the
 * managed peer. The constructor checks the handle's type and holds a global class reference, which
 * Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	[Register ("com/galvono/ads/unified/UnifiedViewAdParams", DoNotGenerateAcw=true)]
	internal class IUnifiedViewAdParamsInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams {

		/// <summary>
		/// Shared description of the registered Java type; Validate checks handles against its
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedViewAdParams", typeof (IUnifiedViewAdParamsInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-class global reference. All method ID lookups depend on it, and Dispose sets it
		/// back to zero.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle's type during the base(...) call, so a wrong type throws before the
		/// object is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedViewAdParams"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref only while it is set, then resets it, before handing the rest of
		/// disposal to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedViewAdParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Converts the temporary local class reference into a lasting global one, then frees
			// the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the placement-id callback, created on first request and kept for reuse.
		/// </summary>
		static Delegate? cb_obtainPlacementId;
#pragma warning disable 0169
		static Delegate GetObtainPlacementIdHandler ()
		{
			if (cb_obtainPlacementId == null)
				cb_obtainPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainPlacementId);
			return cb_obtainPlacementId;
		}

		/// <summary>
		/// native__this stays owned by the Java caller. The managed peer's string is returned as a
		/// new Java string handle.
		/// </summary>
		static IntPtr n_ObtainPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ObtainPlacementId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper cache for the obtainPlacementId method ID; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_obtainPlacementId;
		public unsafe string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// GetString takes ownership of the returned local reference, copies the text, and
			// releases the reference.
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
			global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedViewAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
