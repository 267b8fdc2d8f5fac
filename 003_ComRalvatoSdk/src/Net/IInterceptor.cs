/*
 * Binds the Java Interceptor interface, whose Intercept turns an IInterceptorChain into a
 * Response.
 */
namespace Com.Ralvato.Sdk.Net {
	/// <java-wrapper package="com.ralvato.sdk.net" class="Interceptor" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Interceptor", "", "Com.Ralvato.Sdk.Net.IInterceptorInvoker")]
	public interface IInterceptor : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The Java parameter is the nested type Interceptor$Chain, bound as IInterceptorChain; it
		/// offers the current Request and Proceed, which yields the Response to return.
		/// </summary>
		[global::Android.Runtime.Register ("intercept", "(Lcom/ralvato/sdk/net/Interceptor$Chain;)Lcom/ralvato/sdk/net/Response;", "GetIntercept_Lcom_ralvato_sdk_net_Interceptor_Chain_Handler:Com.Ralvato.Sdk.Net.IInterceptorInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.Response Intercept (global::Com.Ralvato.Sdk.Net.IInterceptorChain p0);
	}
}
