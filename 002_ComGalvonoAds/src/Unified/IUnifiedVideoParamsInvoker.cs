/*
 * Lets managed code read a Java object that implements the video params interface named in the
 * Register attribute. It exposes one int getter and two string methods. Each resolves its method
 * ID once against the object's runtime class, then calls it on the wrapped handle. Static n_
 * callbacks route Java-side calls to the managed peer. The constructor checks the handle's type
 * and holds a global class reference, which Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	[Register ("com/galvono/ads/unified/UnifiedVideoParams", DoNotGenerateAcw=true)]
	internal class IUnifiedVideoParamsInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.Unified.IUnifiedVideoParams {

		/// <summary>
		/// Describes the Java interface type. java_class_ref, used by Validate, is read from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedVideoParams", typeof (IUnifiedVideoParamsInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class is the object's own runtime class from class_ref, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Set by the constructor and used as the lookup class for all three method IDs. Zeroed by
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvono.Ads.Unified.IUnifiedVideoParams? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (handle, transfer);
		}

		/// <summary>
		/// A handle whose object is not an instance of the registered type throws
		/// InvalidCastException here, before the base class stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.UnifiedVideoParams"));
			return handle;
		}

		/// <summary>
		/// The non-zero check together with the reset keeps the global reference from being deleted
		/// twice when Dispose runs again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedVideoParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in this JNI frame, so it is
			// copied to a global reference and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created once and stored, so later requests for the handler get the same delegate.
		/// </summary>
		static Delegate? cb_getAfd;
#pragma warning disable 0169
		static Delegate GetGetAfdHandler ()
		{
			if (cb_getAfd == null)
				cb_getAfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAfd);
			return cb_getAfd;
		}

		/// <summary>
		/// Borrows native__this without owning it and returns the managed peer's Afd as is.
		/// </summary>
		static int n_GetAfd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.IUnifiedVideoParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Afd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Afd read; "()I" means no parameters and an int return.
		/// </summary>
		IntPtr id_getAfd;
		public int Afd {
			get {
				if (id_getAfd == IntPtr.Zero)
					id_getAfd = JNIEnv.GetMethodID (class_ref, "getAfd", "()I");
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
			global::Com.Galvono.Ads.Unified.IUnifiedVideoParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a newly created Java string holding the managed peer's placement id.
			return JNIEnv.NewString (__this.ObtainPlacementId ());
		}
#pragma warning restore 0169

		IntPtr id_obtainPlacementId;
		public unsafe string? ObtainPlacementId ()
		{
			if (id_obtainPlacementId == IntPtr.Zero)
				id_obtainPlacementId = JNIEnv.GetMethodID (class_ref, "obtainPlacementId", "()Ljava/lang/String;");
			// "()Ljava/lang/String;" means no arguments and a java.lang.String result. The
			// returned local reference is handed to GetString, which releases it.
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
			global::Com.Galvono.Ads.Unified.IUnifiedVideoParams __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.IUnifiedVideoParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
