/*
 * Gives C# access to a Java builder by forwarding each abstract Builder method to the wrapped Java
 * object. Each setter packs its argument into a one-slot JNI argument array on the stack, then
 * calls the Java method through this type's peer table by name and signature. It wraps the
 * returned Java builder and takes over its local reference, so chained calls each yield a managed
 * Builder. The finally blocks keep each object argument alive until its Java call has returned.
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
	internal class BuilderInvoker : Builder {
		/// <summary>
		/// Only wraps an existing Java object; no constructor here creates one.
		/// </summary>
		public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer table keyed to this invoker type, where the method IDs for the calls below
		/// are cached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Response$Builder", typeof (BuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting the invoker as the declared type makes calls through this wrapper plain
		/// virtual Java calls, which reach the Java object's own implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='body' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Response.Body']]"
		[Register ("body", "(Lcom/ralvato/sdk/net/Response$Body;)Lcom/ralvato/sdk/net/Response$Builder;", "GetBody_Lcom_ralvato_sdk_net_Response_Body_Handler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.Builder Body (global::Com.Ralvato.Sdk.Net.Response.IBody p0)
		{
			// Method name joined to its JNI signature; this string is the cache key for the method
			// ID.
			const string __id = "body.(Lcom/ralvato/sdk/net/Response$Body;)Lcom/ralvato/sdk/net/Response$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero JNI reference, so Java receives null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual JNI call, so the concrete Java class's body method runs; it returns a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper responsible for the local reference, so a
				// long chain of setter calls does not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed wrapper reachable until the Java call returns.
				// Without it the collector could finalize the wrapper and release the handle while
				// Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/ralvato/sdk/net/Response;", "GetBuildHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response Build ()
		{
			const string __id = "build.()Lcom/ralvato/sdk/net/Response;";
			try {
				// No arguments, so no argument array is passed, and the result is wrapped as a
				// Response.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='headers' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Headers']]"
		[Register ("headers", "(Lcom/ralvato/sdk/net/Headers;)Lcom/ralvato/sdk/net/Response$Builder;", "GetHeaders_Lcom_ralvato_sdk_net_Headers_Handler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.Builder Headers (global::Com.Ralvato.Sdk.Net.Headers p0)
		{
			const string __id = "headers.(Lcom/ralvato/sdk/net/Headers;)Lcom/ralvato/sdk/net/Response$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as Body: a null Headers is sent as a zero reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='mimeType' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.MimeType']]"
		[Register ("mimeType", "(Lcom/ralvato/sdk/net/MimeType;)Lcom/ralvato/sdk/net/Response$Builder;", "GetMimeType_Lcom_ralvato_sdk_net_MimeType_Handler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.Builder MimeType (global::Com.Ralvato.Sdk.Net.MimeType p0)
		{
			const string __id = "mimeType.(Lcom/ralvato/sdk/net/MimeType;)Lcom/ralvato/sdk/net/Response$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling for the MimeType argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='request' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.net.Request']]"
		[Register ("request", "(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Response$Builder;", "GetRequest_Lcom_ralvato_sdk_net_Request_Handler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.Builder Request (global::Com.Ralvato.Sdk.Net.Request p0)
		{
			const string __id = "request.(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Response$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling for the Request argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Builder']/method[@name='responseCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("responseCode", "(I)Lcom/ralvato/sdk/net/Response$Builder;", "GetResponseCode_IHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.Builder ResponseCode (int p0)
		{
			const string __id = "responseCode.(I)Lcom/ralvato/sdk/net/Response$Builder;";
			// The int is stored directly as a jint. With no object argument there is no handle to
			// keep alive, so this method has no finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
	}
}
