/*
 * Binds the abstract Java Response class. The status code, headers, MIME type, originating request
 * and body are abstract. IsRedirect and Close call Java's own implementation and can be
 * overridden. For each overridable member Java can call back into a managed subclass through a
 * static n_ method whose delegate is built lazily and cached. ResponseInvoker forwards the
 * abstract members to a wrapped Java object, and the static InvokeBuilder obtains a Java builder
 * that produces a Response.
 */
using Android.Runtime;
using Java.Lang;
using Java.IO;
using Java.Interop;
using Java.Util;
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Com.Ralvato.Sdk.Net;

namespace Com.Ralvato.Sdk.Net {
	//Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Response", DoNotGenerateAcw=true)]
	public abstract partial class Response : global::Java.Lang.Object, global::Java.IO.ICloseable {

		/// <summary>
		/// Peer table caching the Java Response class and the constructor and method IDs used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Response", typeof (Response));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Response; transfer decides who owns the given reference.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Response () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Set already when Java created the object first and the runtime then made this
			// managed peer, in which case no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// Creates the Java object for the actual runtime type, takes over its local reference,
			// and only then completes construction; the order matters for the same reason as in
			// the builder.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_isRedirect;
#pragma warning disable 0169
		static Delegate GetIsRedirectHandler ()
		{
			if (cb_isRedirect == null)
				cb_isRedirect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRedirect);
			return cb_isRedirect;
		}

		/// <summary>
		/// A Java call to isRedirect on a managed subclass lands here and reads the C# property,
		/// returning it as a jboolean.
		/// </summary>
		static bool n_IsRedirect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRedirect;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsRedirect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='isRedirect' and count(parameter)=0]"
			[Register ("isRedirect", "()Z", "GetIsRedirectHandler")]
			get {
				const string __id = "isRedirect.()Z";
				try {
					// InvokeVirtualBooleanMethod checks whether this is a managed subclass. If so,
					// it calls Java's isRedirect non-virtually, so an override that reads
					// base.IsRedirect gets Java's answer instead of calling back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_body;
#pragma warning disable 0169
		static Delegate GetBodyHandler ()
		{
			if (cb_body == null)
				cb_body = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Body);
			return cb_body;
		}

		/// <summary>
		/// Java's body call on a managed subclass runs the C# Body override, and the result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_Body (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Body ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='body' and count(parameter)=0]"
		[Register ("body", "()Lcom/ralvato/sdk/net/Response$Body;", "GetBodyHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.IBody Body ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/ralvato/sdk/net/Response$Builder;", "")]
		public static unsafe global::Com.Ralvato.Sdk.Net.Response.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lcom/ralvato/sdk/net/Response$Builder;";
			try {
				// Static Java call with an empty handler name in Register, so there is nothing for
				// a subclass to override. The returned builder's local reference is taken over by
				// its managed wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java's close on a managed subclass runs the C# Close override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// Same non-virtual rule as IsRedirect, so an override can call base.Close to run
				// Java's close.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_headers;
#pragma warning disable 0169
		static Delegate GetHeadersHandler ()
		{
			if (cb_headers == null)
				cb_headers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Headers);
			return cb_headers;
		}

		/// <summary>
		/// Returns the override's Headers to Java as a new local reference.
		/// </summary>
		static IntPtr n_Headers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Headers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='headers' and count(parameter)=0]"
		[Register ("headers", "()Lcom/ralvato/sdk/net/Headers;", "GetHeadersHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.Headers Headers ();

		static Delegate cb_mimeType;
#pragma warning disable 0169
		static Delegate GetMimeTypeHandler ()
		{
			if (cb_mimeType == null)
				cb_mimeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MimeType);
			return cb_mimeType;
		}

		/// <summary>
		/// Returns the override's MimeType to Java as a new local reference.
		/// </summary>
		static IntPtr n_MimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MimeType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='mimeType' and count(parameter)=0]"
		[Register ("mimeType", "()Lcom/ralvato/sdk/net/MimeType;", "GetMimeTypeHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.MimeType MimeType ();

		static Delegate cb_request;
#pragma warning disable 0169
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Request);
			return cb_request;
		}

		/// <summary>
		/// Returns the override's Request to Java as a new local reference.
		/// </summary>
		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='request' and count(parameter)=0]"
		[Register ("request", "()Lcom/ralvato/sdk/net/Request;", "GetRequestHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.Request Request ();

		static Delegate cb_responseCode;
#pragma warning disable 0169
		static Delegate GetResponseCodeHandler ()
		{
			if (cb_responseCode == null)
				cb_responseCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResponseCode);
			return cb_responseCode;
		}

		/// <summary>
		/// The int goes back as a plain jint, so no reference is created.
		/// </summary>
		static int n_ResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/method[@name='responseCode' and count(parameter)=0]"
		[Register ("responseCode", "()I", "GetResponseCodeHandler")]
		public abstract int ResponseCode ();

		/// <summary>
		/// Raw class handle for other code in this assembly; the peer table owns it, so it must not
		/// be deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
