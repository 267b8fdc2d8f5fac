/*
 * Covers a Java initialization-callback type from three sides. An abstract class exposes its three
 * error-message constants. An invoker lets managed code call a Java listener's
 * onInitializationComplete. An implementor gives Java a listener object whose callback raises a
 * managed event. When the implementor's OnInitializationComplete runs, the possibly null Java
 * error is wrapped in SdkInitializationEventArgs and passed, with the stored sender, to each
 * handler combined into Handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Jalralia.Sdk;
using Java.Lang;


namespace Com.Jalralia.Sdk {
	/// <summary>
	/// Error messages reported by the SDK initialization listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalralia/sdk/SdkInitializationListener", DoNotGenerateAcw=true)]
	public abstract class SdkInitializationListener : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties each constant to the Java field of the same name. Because
		/// these are C# constants, their text is compiled into callers, so a changed value reaches
		/// callers only after they are rebuilt.
		/// </summary>
		[Register ("INVALID_ACCOUNT_ID")]
		public const string InvalidAccountId = (string)"Account id cannot be empty. Please provide a valid account id.";

		[Register ("INVALID_SITE_ID")]
		public const string InvalidSiteId = (string)"SiteId cannot be empty. Please provide a valid SiteId.";

		[Register ("UNKNOWN_ERROR")]
		public const string UnknownError = (string)"SDK could not be initialized; an unexpected error was encountered.";

		/// <summary>
		/// The internal constructor means only code in this assembly can derive from the class.
		/// </summary>
		internal SdkInitializationListener () {}
	}

	[global::Android.Runtime.Register ("com/jalralia/sdk/SdkInitializationListener", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'SdkInitializationListener' type. This type will be removed in a future release.", true)]
	public abstract class SdkInitializationListenerConsts : SdkInitializationListener {

		/// <summary>
		/// Obsolete with error set to true makes any reference a compile error, and the private
		/// constructor leaves no way to derive from the class or construct it.
		/// </summary>
		private SdkInitializationListenerConsts () {}
	}

}


namespace Com.Jalralia.Sdk {
	[global::Android.Runtime.Register ("com/jalralia/sdk/SdkInitializationListener", DoNotGenerateAcw=true)]
	internal class ISdkInitializationListenerInvoker : global::Java.Lang.Object, ISdkInitializationListener {

		/// <summary>
		/// _members is declared further down, but as a static readonly field it is initialized
		/// before this property can read it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Validate checks the handle before the base constructor runs. Afterwards the object's
		/// runtime class is kept as a global reference for method lookup.
		/// </summary>
		public ISdkInitializationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle that is not an instance of the listener type, naming the object's
			// actual Java class in the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalralia.sdk.SdkInitializationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps repeated Dispose calls from releasing the
			// same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onInitializationComplete_Ljava_lang_Error_;
		#pragma warning disable 0169
		static Delegate GetOnInitializationComplete_Ljava_lang_Error_Handler ()
		{
			// The callback delegate is created once and cached in the static field.
			if (cb_onInitializationComplete_Ljava_lang_Error_ == null)
				cb_onInitializationComplete_Ljava_lang_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitializationComplete_Ljava_lang_Error_);
			return cb_onInitializationComplete_Ljava_lang_Error_;
		}

		static void n_OnInitializationComplete_Ljava_lang_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISdkInitializationListener __this = global::Java.Lang.Object.GetObject<ISdkInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The error is wrapped with DoNotTransfer because the callback's argument belongs to
			// the calling JNI frame. The nullable type allows a null error.
			global::Java.Lang.Error? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Error> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationComplete (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onInitializationComplete_Ljava_lang_Error_;
		public unsafe void OnInitializationComplete (global::Java.Lang.Error? p0)
		{
			// The method ID is looked up on the object's runtime class on the first call and
			// reused afterwards.
			if (id_onInitializationComplete_Ljava_lang_Error_ == IntPtr.Zero)
				id_onInitializationComplete_Ljava_lang_Error_ = JNIEnv.GetMethodID (class_ref, "onInitializationComplete", "(Ljava/lang/Error;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInitializationComplete_Ljava_lang_Error_, __args);
		}

		/// <summary>
		/// Peer-member table keyed by the listener's Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/sdk/SdkInitializationListener", typeof (ISdkInitializationListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			// Unlike the enum and status bindings, the threshold class here is the wrapped
			// object's runtime class held in class_ref.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new ISdkInitializationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISdkInitializationListener> (handle, transfer);
		}

	}
}


namespace Com.Jalralia.Sdk {
	/// <summary>
	/// Carries the error from one callback to the event handlers. The error is set once in the
	/// constructor and only read afterwards.
	/// </summary>
	public class SdkInitializationEventArgs : global::System.EventArgs {
		global::Java.Lang.Error? p0;

		public SdkInitializationEventArgs (global::Java.Lang.Error? p0)
		{
			this.p0 = p0;
		}

		public global::Java.Lang.Error? P0 {
			get { return p0; }
		}
	}
}


namespace Com.Jalralia.Sdk {
	[global::Android.Runtime.Register ("mono/com/jalralia/sdk/SdkInitializationListenerImplementor")]
	internal sealed class ISdkInitializationListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Java.Interop.IJavaPeerable, ISdkInitializationListener {

		/// <summary>
		/// Creates the Java implementor object with its no-argument constructor, binds it to this
		/// peer and then records the sender.
		/// </summary>
		public ISdkInitializationListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/jalralia/sdk/SdkInitializationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed unchanged as the sender of every event this listener raises.
		/// </summary>
		object sender;
		public EventHandler<SdkInitializationEventArgs>? Handler;
		public void OnInitializationComplete (global::Java.Lang.Error? p0)
		{
			// Copying Handler to a local means the null check and the call use the same delegate,
			// even if Handler is reassigned in between.
			var __h = Handler;
			// With no handler attached, the callback is dropped and nothing is raised.
			if (__h != null)
				__h (sender, new SdkInitializationEventArgs (p0));
		}

		/// <summary>
		/// True once every handler has been removed. For example, after one handler is added with
		/// += and then removed with -=, Handler is null again and this returns true.
		/// </summary>
		internal static bool __IsEmpty (ISdkInitializationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
