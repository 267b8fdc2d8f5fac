/*
 * Binds the nested Java interface Call$Factory, where the dollar sign marks the nesting, flattened
 * here to ICallFactory; its NewCall turns a Request into an ICall.
 */
namespace Com.Ralvato.Sdk.Net {
	/// <java-wrapper package="com.ralvato.sdk.net" class="Call$Factory" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Call$Factory", "", "Com.Ralvato.Sdk.Net.ICallFactoryInvoker")]
	public interface ICallFactory : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("newCall", "(Lcom/ralvato/sdk/net/Request;)Lcom/ralvato/sdk/net/Call;", "GetNewCall_Lcom_ralvato_sdk_net_Request_Handler:Com.Ralvato.Sdk.Net.ICallFactoryInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.ICall NewCall (global::Com.Ralvato.Sdk.Net.Request p0);
	}
}
