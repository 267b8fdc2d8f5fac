/*
 * Lets C# use a Response that comes from Java by forwarding each abstract member to the same-named
 * Java method on the wrapped object. Each object result is wrapped with TransferLocalRef, so the
 * new wrapper frees the local reference. IsRedirect and Close are inherited from Response, which
 * already calls Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Ralvato.Sdk.Net {
	//Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Response", DoNotGenerateAcw=true)]
	internal class ResponseInvoker : Response {
		/// <summary>
		/// Only wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		public ResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Peer table keyed to this invoker, caching the IDs of the forwarded methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Response", typeof (ResponseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting the invoker as the declared type keeps the inherited IsRedirect and Close as
		/// plain virtual calls to the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("body", "()Lcom/ralvato/sdk/net/Response$Body;", "GetBodyHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Response.IBody Body ()
		{
			const string __id = "body.()Lcom/ralvato/sdk/net/Response$Body;";
			try {
				// A virtual call, so the concrete Java class's body runs; the returned Body is
				// wrapped through IBody's registered invoker.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Response.IBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("headers", "()Lcom/ralvato/sdk/net/Headers;", "GetHeadersHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Headers Headers ()
		{
			const string __id = "headers.()Lcom/ralvato/sdk/net/Headers;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Headers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("mimeType", "()Lcom/ralvato/sdk/net/MimeType;", "GetMimeTypeHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.MimeType MimeType ()
		{
			const string __id = "mimeType.()Lcom/ralvato/sdk/net/MimeType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("request", "()Lcom/ralvato/sdk/net/Request;", "GetRequestHandler")]
		public override unsafe global::Com.Ralvato.Sdk.Net.Request Request ()
		{
			const string __id = "request.()Lcom/ralvato/sdk/net/Request;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("responseCode", "()I", "GetResponseCodeHandler")]
		public override unsafe int ResponseCode ()
		{
			const string __id = "responseCode.()I";
			try {
				// The status code comes back as a plain int, so there is nothing to wrap or free.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
