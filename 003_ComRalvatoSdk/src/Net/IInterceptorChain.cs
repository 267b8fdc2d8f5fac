/*
 * Binds the nested Java type Interceptor$Chain, which IInterceptor.Intercept receives. It exposes
 * the current Request, the owning ICall, two timeouts as long values, and Proceed, which takes a
 * Request and returns a Response. Because Proceed accepts any Request, an interceptor can pass on
 * the current one or a different one.
 */
namespace Com.Ralvato.Sdk.Net {
	/// <java-wrapper package="com.ralvato.sdk.net" class="Interceptor$Chain" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Interceptor$Chain", "", "Com.Ralvato.Sdk.Net.IInterceptorChainInvoker")]
	public interface IInterceptorChain : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("call", "()Lcom/ralvato/sdk/net/Call;", "GetCallHandler:Com.Ralvato.Sdk.Net.IInterceptorChainInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.ICall Call ();

		/// <summary>
		/// J returns a Java long; the method name gives the unit as milliseconds, and
		/// readTimeoutMillis follows the same form.
		/// </summary>
		[global::Android.Runtime.Register ("connectTimeoutMillis", "()J", "GetConnectTimeoutMillisHandler:Com.Ralvato.Sdk.Net.IInterceptorChainInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		long ConnectTimeoutMillis ();

		/// <summary>
		/// The Request parameter need not be the one from Request(); the signature accepts any
		/// Request.
		/// </summary>
		[global::Android.Runtime.Register ("proceed", "(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Response;", "GetProceed_Lcom_ralvato_sdk_net_Request_Handler:Com.Ralvato.Sdk.Net.IInterceptorChainInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.Response Proceed (global::Com.Ralvato.Sdk.Net.Request p0);

		[global::Android.Runtime.Register ("readTimeoutMillis", "()J", "GetReadTimeoutMillisHandler:Com.Ralvato.Sdk.Net.IInterceptorChainInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		long ReadTimeoutMillis ();

		[global::Android.Runtime.Register ("request", "()Lcom/ralvato/sdk/net/Request;", "GetRequestHandler:Com.Ralvato.Sdk.Net.IInterceptorChainInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.Request Request ();
	}
}
