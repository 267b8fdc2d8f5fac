/*
 * Binds the Java Callback interface that ICall.Enqueue accepts. Both void methods receive the
 * ICall concerned, plus either a Java Exception for OnFailure or a Response for OnResponse.
 */
namespace Com.Ralvato.Sdk.Net {
	/// <java-wrapper package="com.ralvato.sdk.net" class="Callback" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Callback", "", "Com.Ralvato.Sdk.Net.ICallbackInvoker")]
	public interface ICallback : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The failure argument is typed java.lang.Exception, not Throwable as in the flow
		/// callbacks, so a Java Error cannot be passed through this method.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Lcom/ralvato/sdk/net/Call;Ljava/lang/Exception;)V", "GetOnFailure_Lcom_ralvato_sdk_net_Call_Ljava_lang_Exception_Handler:Com.Ralvato.Sdk.Net.ICallbackInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnFailure (global::Com.Ralvato.Sdk.Net.ICall p0, global::Java.Lang.Exception p1);

		[global::Android.Runtime.Register ("onResponse", "(Lcom/ralvato/sdk/net/Call;Lcom/ralvato/sdk/net/Response;)V", "GetOnResponse_Lcom_ralvato_sdk_net_Call_Lcom_ralvato_sdk_net_Response_Handler:Com.Ralvato.Sdk.Net.ICallbackInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnResponse (global::Com.Ralvato.Sdk.Net.ICall p0, global::Com.Ralvato.Sdk.Net.Response p1);
	}
}
