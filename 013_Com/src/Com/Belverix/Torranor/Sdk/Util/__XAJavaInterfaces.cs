/*
 * Declares the native callback delegate shapes and binds a Java interface with a single
 * no-argument void method so that managed code can call it and implement it. IAjInvoker checks a
 * handle against the Java type, keeps a global reference to the object's own class, and looks up
 * the method ID on first use and caches it. Dispose releases that class reference. The interface's
 * Register attribute points Java callbacks at GetFHandler, whose delegate n_F turns the native
 * receiver back into a managed IAj and calls F.
 */
using System;
using Android.Runtime;


/// <summary>
/// Callback shape with the JNI environment, the receiver and two object handles, returning void;
/// the onReceive binding uses it.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

namespace Com.Belverix.Torranor.Sdk.Util
{
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/util/aj", DoNotGenerateAcw=true)]
	internal class IAjInvoker : global::Java.Lang.Object, global::Com.Belverix.Torranor.Sdk.Util.IAj
	{
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

#pragma warning disable 0169
		static Delegate cb_f;
#pragma warning restore 0169

		IntPtr id_f;

		public static global::Com.Belverix.Torranor.Sdk.Util.IAj? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Util.IAj> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so a handle of another Java type
		/// throws InvalidCastException naming both classes instead of becoming a wrong peer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.belverix.torranor.sdk.util.aj"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAjInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object itself rather than java_class_ref, so the method
			// lookup in F resolves against its runtime class. The local reference is promoted to a
			// global one that outlives this call and is then freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on the first request and returns the cached cb_f
		/// afterwards.
		/// </summary>
		static Delegate GetFHandler ()
		{
			if (cb_f == null)
				cb_f = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_F);
			return cb_f;
		}

		static void n_F (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the receiver reference belongs to the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Util.IAj> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.F ();
		}
#pragma warning restore 0169

		public void F ()
		{
			// Looked up once per invoker and reused; the lookup depends on class_ref being set.
			if (id_f == IntPtr.Zero)
				id_f = JNIEnv.GetMethodID (class_ref, "f", "()V");
			JNIEnv.CallVoidMethod (Handle, id_f);
		}

		static readonly XAPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/util/aj", typeof (IAjInvoker));
	}

	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/util/aj", "", "Com.Belverix.Torranor.Sdk.Util.IAjInvoker")]
	public interface IAj : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		[global::Android.Runtime.Register ("f", "()V", "GetFHandler:Com.Belverix.Torranor.Sdk.Util.IAjInvoker, Belverix.SDK.Video")]
		void F ();
	}
}
