/*
 * Wraps a Java object that implements com.jalralia.ads.PreloadManager so managed code can call its
 * load and preload methods through IPreloadManager. The constructor first checks that the handle
 * is an instance of that Java type, then keeps a global reference to the object's concrete class.
 * Each call looks up its method ID on that class once and caches it. The static n_ methods go the
 * other way, turning a Java call into a call on a managed IPreloadManager, and Dispose frees the
 * class reference before the base wrapper is disposed.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Jalralia.Ads {
	[global::Android.Runtime.Register ("com/jalralia/ads/PreloadManager", DoNotGenerateAcw=true)]
	internal class IPreloadManagerInvoker : global::Java.Lang.Object, IPreloadManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/ads/PreloadManager", typeof (IPreloadManagerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than the interface; this
		/// instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IPreloadManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPreloadManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with
		/// InvalidCastException and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalralia.ads.PreloadManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset mean repeated Dispose calls delete the global reference
			// only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPreloadManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current native frame; the local reference is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			// The delegate wrapping n_Load is built on the first request and reused after that.
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver without taking ownership of the handle,
			// then dispatches through the interface.
			global::Com.Jalralia.Ads.IPreloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.IPreloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}
#pragma warning restore 0169

		IntPtr id_load;
		public unsafe void Load ()
		{
			// Zero means the method ID has not been resolved yet; once found on the concrete
			// class, it is reused for later calls.
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate cb_preload;
#pragma warning disable 0169
		static Delegate GetPreloadHandler ()
		{
			if (cb_preload == null)
				cb_preload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Preload);
			return cb_preload;
		}

		static void n_Preload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalralia.Ads.IPreloadManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Ads.IPreloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Preload ();
		}
#pragma warning restore 0169

		IntPtr id_preload;
		public unsafe void Preload ()
		{
			// Uses the same one-time lookup as Load, cached in id_preload.
			if (id_preload == IntPtr.Zero)
				id_preload = JNIEnv.GetMethodID (class_ref, "preload", "()V");
			JNIEnv.CallVoidMethod (Handle, id_preload);
		}

	}
}
