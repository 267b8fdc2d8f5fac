/*
 * Wraps the Java class TorranorInfrastructureError, a TorranorError subclass built from a
 * TorranorErrorCode and optionally a Throwable cause. Managed code either wraps an existing Java
 * instance through the protected constructor or creates a new Java object through one of the two
 * public constructors. Cause, ErrorCode and Description call into Java virtually. Each also has a
 * static n_ callback, built on demand by the handler method named in its Register attribute,
 * through which Java reaches a managed override. The cb_ delegate fields are static and therefore
 * shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorInfrastructureError", DoNotGenerateAcw=true)]
	public class TorranorInfrastructureError : global::Com.Belverix.Torranor.Sdk.External.TorranorError {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorInfrastructureError", typeof (TorranorInfrastructureError));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

	protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TorranorInfrastructureError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/constructor[@name='TorranorInfrastructureError' and count(parameter)=1 and parameter[1][@type='com.belverix.torranor.sdk.external.TorranorErrorCode']]"
		[Register (".ctor", "(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;)V", "")]
		public unsafe TorranorInfrastructureError (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is attaching this wrapper to a Java object that
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error code is sent as a JNI null reference rather than rejected here.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference o;
				// Start, SetHandle and Finish must run in this order, so that the managed peer is
				// registered before the Java constructor body runs.
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;)V", this, __args);
			} finally {
				// KeepAlive keeps p0's wrapper reachable until the JNI call has used its handle;
				// otherwise the GC could collect it and release the reference mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/constructor[@name='TorranorInfrastructureError' and count(parameter)=2 and parameter[1][@type='com.belverix.torranor.sdk.external.TorranorErrorCode'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;Ljava/lang/Throwable;)V", "")]
		public unsafe TorranorInfrastructureError (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode p0, global::Java.Lang.Throwable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null cause is passed to Java as null, the same as the error code above.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorErrorCode;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler; from then on the same delegate
		/// is returned. Holding it in this field keeps the native entry point that it backs valid.
		/// </summary>
		static Delegate cb_getCause;
#pragma warning disable 0169
		static Delegate GetGetCauseHandler ()
		{
			if (cb_getCause == null)
				cb_getCause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCause);
			return cb_getCause;
		}

		static IntPtr n_GetCause (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference Java passed in is owned by the JNI call, not by
			// the wrapper.
			global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override is used. A new local
			// reference is returned to Java, or a null handle when Cause is null.
			return JNIEnv.ToLocalJniHandle (__this.Cause);
		}
#pragma warning restore 0169

		static Delegate cb_setCause_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetSetCause_Ljava_lang_Throwable_Handler ()
		{
			if (cb_setCause_Ljava_lang_Throwable_ == null)
				cb_setCause_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCause_Ljava_lang_Throwable_);
			return cb_setCause_Ljava_lang_Throwable_;
		}

		static void n_SetCause_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property means a managed override of Cause receives
			// the value Java passed.
			__this.Cause = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Throwable Cause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/method[@name='getCause' and count(parameter)=0]"
			[Register ("getCause", "()Ljava/lang/Throwable;", "GetGetCauseHandler")]
			get {
				// Invoked virtually, since this class is not sealed and getCause may be
				// overridden.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getCause.()Ljava/lang/Throwable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/method[@name='setCause' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[Register ("setCause", "(Ljava/lang/Throwable;)V", "GetSetCause_Ljava_lang_Throwable_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to setCause as a JNI null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCause.(Ljava/lang/Throwable;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			// Same lazy, cached pattern as the getCause handler above.
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getErrorCode is bound, so there is no setter callback.
		/// </summary>
		public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", "GetGetErrorCodeHandler")]
			get {
				// Wraps the TorranorErrorCode constant returned by Java and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorCode.()Lcom/belverix/torranor/sdk/external/TorranorErrorCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Description);
			return cb_description;
		}

		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorInfrastructureError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string from Description is converted to a new Java string, which is the
			// method result Java receives.
			return JNIEnv.NewString (__this.Description ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorInfrastructureError']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public override unsafe string Description ()
		{
			// Overrides the base TorranorError member; the call goes to Java virtually and the
			// result is converted and freed through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("description.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
