/*
 * Lets managed code call a Java object that implements the bound construct interface, and lets
 * Java call into a managed implementation of it. A wrapper is built only after Validate confirms
 * the handle's type. The constructor then keeps the object's runtime class as a global reference,
 * which Dispose releases. Construct caches its method ID per instance, and n_Construct handles
 * calls in the other direction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Jalralia.Commons.Utils.Json;
using Java.Lang;


namespace Com.Jalralia.Commons.Utils.Json {
	[global::Android.Runtime.Register ("com/jalralia/commons/utils/json/Constructor", DoNotGenerateAcw=true)]
	internal class IConstructorInvoker : global::Java.Lang.Object, IConstructor {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/commons/utils/json/Constructor", typeof (IConstructorInvoker));

		/// <summary>
		/// Class of the Java interface itself, used only by Validate. class_ref instead holds the
		/// wrapped object's runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IConstructor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConstructor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor receives the handle, so an object of the wrong type
			// fails with InvalidCastException naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalralia.commons.utils.json.Constructor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a second Dispose from deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConstructorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is promoted to a global one because
			// it must outlive the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_construct;
#pragma warning disable 0169
		static Delegate GetConstructHandler ()
		{
			// The delegate is created on first request and then reused from the static field.
			if (cb_construct == null)
				cb_construct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Construct);
			return cb_construct;
		}

		static IntPtr n_Construct (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the calling object belongs to the calling JNI
			// frame.
			global::Com.Jalralia.Commons.Utils.Json.IConstructor __this = global::Java.Lang.Object.GetObject<global::Com.Jalralia.Commons.Utils.Json.IConstructor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Construct ());
		}
#pragma warning restore 0169

		IntPtr id_construct;
		public unsafe global::Java.Lang.Object? Construct ()
		{
			if (id_construct == IntPtr.Zero)
				id_construct = JNIEnv.GetMethodID (class_ref, "construct", "()Ljava/lang/Object;");
			// CallObjectMethod dispatches virtually, so the wrapped object's own implementation
			// runs.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_construct), JniHandleOwnership.TransferLocalRef);
		}

	}
}
