/*
 * Lets C# code subclass a Java response builder and lets Java call the managed overrides. Each
 * Java method is bound by a group of members: a static delegate field, a Get…Handler method named
 * in the method's Register attribute that builds the delegate once, and a static n_ method. The n_
 * method turns raw JNI handles into managed objects, runs the abstract C# method and returns the
 * result as a new local reference. The setters each return a builder, so calls chain before Build
 * yields the Response, and BuilderInvoker handles calls the other way, from C# into Java.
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
	public abstract partial class Response {

	//Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Response$Builder", DoNotGenerateAcw=true)]
	public abstract class Builder : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the Java builder class; it looks up and caches the Java class and
		/// the constructor and method IDs used in this type, so each ID is resolved once instead of
		/// on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Response$Builder", typeof (Builder));

		/// <summary>
		/// The base Java.Lang.Object code reaches the Java class and the cached IDs through this
		/// property, so it has to return the table above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type this binding
		/// declares. The invoke helpers compare an instance's actual type against them to choose
		/// between a normal virtual call and a non-virtual call into Java's own code for a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, used as the key for the cached
			// constructor ID.
			const string __id = "()V";

			// A handle is already set when the Java side made the object first and the runtime
			// then built this managed peer, so construction stops and that Java object is kept.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			// These three steps must run in this order. StartCreateInstance makes the Java object
			// for the runtime type, which may be a managed subclass with its own Java class.
			// SetHandle then takes over the local reference, and FinishCreateInstance completes
			// construction once this wrapper is tied to the object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for Java's body method; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_body_Lcom_ralvato_sdk_net_Response_Body_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the handler name in Body's Register attribute when it
		/// registers native methods for a managed subclass. JNINativeWrapper wraps the callback so
		/// that a managed exception is raised in Java instead of crossing the native boundary.
		/// </summary>
		static Delegate GetBody_Lcom_ralvato_sdk_net_Response_Body_Handler ()
		{
			if (cb_body_Lcom_ralvato_sdk_net_Response_Body_ == null)
				cb_body_Lcom_ralvato_sdk_net_Response_Body_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Body_Lcom_ralvato_sdk_net_Response_Body_);
			return cb_body_Lcom_ralvato_sdk_net_Response_Body_;
		}

		/// <summary>
		/// A Java call to body on a managed subclass lands here. Both handles are looked up with
		/// DoNotTransfer because the JNI caller still owns them, then the C# override runs. The
		/// builder it returns goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_Body_Lcom_ralvato_sdk_net_Response_Body_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.Response.IBody p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.IBody> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Body (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='body' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Response.Body']]"
		[Register ("body", "(Lcom/ralvato/sdk/net/Response$Body;)Lcom/ralvato/sdk/net/Response$Builder;", "GetBody_Lcom_ralvato_sdk_net_Response_Body_Handler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.Builder Body (global::Com.Ralvato.Sdk.Net.Response.IBody p0);

		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// There is no argument to convert, and the override's Response, not a builder, is returned
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/ralvato/sdk/net/Response;", "GetBuildHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response Build ();

		static Delegate cb_headers_Lcom_ralvato_sdk_net_Headers_;
#pragma warning disable 0169
		static Delegate GetHeaders_Lcom_ralvato_sdk_net_Headers_Handler ()
		{
			if (cb_headers_Lcom_ralvato_sdk_net_Headers_ == null)
				cb_headers_Lcom_ralvato_sdk_net_Headers_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Headers_Lcom_ralvato_sdk_net_Headers_);
			return cb_headers_Lcom_ralvato_sdk_net_Headers_;
		}

		/// <summary>
		/// Same path as the body callback, except that the argument is looked up as a managed
		/// Headers wrapper.
		/// </summary>
		static IntPtr n_Headers_Lcom_ralvato_sdk_net_Headers_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.Headers p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Headers> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Headers (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='headers' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Headers']]"
		[Register ("headers", "(Lcom/ralvato/sdk/net/Headers;)Lcom/ralvato/sdk/net/Response$Builder;", "GetHeaders_Lcom_ralvato_sdk_net_Headers_Handler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.Builder Headers (global::Com.Ralvato.Sdk.Net.Headers p0);

		static Delegate cb_mimeType_Lcom_ralvato_sdk_net_MimeType_;
#pragma warning disable 0169
		static Delegate GetMimeType_Lcom_ralvato_sdk_net_MimeType_Handler ()
		{
			if (cb_mimeType_Lcom_ralvato_sdk_net_MimeType_ == null)
				cb_mimeType_Lcom_ralvato_sdk_net_MimeType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MimeType_Lcom_ralvato_sdk_net_MimeType_);
			return cb_mimeType_Lcom_ralvato_sdk_net_MimeType_;
		}

		/// <summary>
		/// Same path again, with the argument wrapped as a managed MimeType before the override
		/// runs.
		/// </summary>
		static IntPtr n_MimeType_Lcom_ralvato_sdk_net_MimeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.MimeType p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MimeType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='mimeType' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.MimeType']]"
		[Register ("mimeType", "(Lcom/ralvato/sdk/net/MimeType;)Lcom/ralvato/sdk/net/Response$Builder;", "GetMimeType_Lcom_ralvato_sdk_net_MimeType_Handler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.Builder MimeType (global::Com.Ralvato.Sdk.Net.MimeType p0);

		static Delegate cb_request_Lcom_ralvato_sdk_net_Request_;
#pragma warning disable 0169
		static Delegate GetRequest_Lcom_ralvato_sdk_net_Request_Handler ()
		{
			if (cb_request_Lcom_ralvato_sdk_net_Request_ == null)
				cb_request_Lcom_ralvato_sdk_net_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Request_Lcom_ralvato_sdk_net_Request_);
			return cb_request_Lcom_ralvato_sdk_net_Request_;
		}

		/// <summary>
		/// Same path again, with the argument wrapped as a managed Request.
		/// </summary>
		static IntPtr n_Request_Lcom_ralvato_sdk_net_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Ralvato.Sdk.Net.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='request' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Request']]"
		[Register ("request", "(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Response$Builder;", "GetRequest_Lcom_ralvato_sdk_net_Request_Handler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.Builder Request (global::Com.Ralvato.Sdk.Net.Request p0);

		static Delegate cb_responseCode_I;
#pragma warning disable 0169
		static Delegate GetResponseCode_IHandler ()
		{
			if (cb_responseCode_I == null)
				cb_responseCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ResponseCode_I);
			return cb_responseCode_I;
		}

		/// <summary>
		/// The int argument arrives as a plain jint value, so unlike the object setters there is no
		/// handle to look up before the override runs.
		/// </summary>
		static IntPtr n_ResponseCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ralvato.Sdk.Net.Response.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResponseCode (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='responseCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("responseCode", "(I)Lcom/ralvato/sdk/net/Response$Builder;", "GetResponseCode_IHandler")]
		public abstract global::Com.Ralvato.Sdk.Net.Response.Builder ResponseCode (int p0);

		/// <summary>
		/// Raw JNI class handle for other code in this assembly. The cached peer table owns it, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
	}
}
