/*
 * Binds the Java Call interface from the net package. ICallFactory.NewCall creates one from a
 * Request, which Request() returns again. Execute returns a Response directly, while Enqueue takes
 * an ICallback whose methods receive the ICall with either a Response or an Exception; Cancel
 * takes and returns nothing.
 */
namespace Com.Ralvato.Sdk.Net {
	/// <java-wrapper package="com.ralvato.sdk.net" class="Call" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Call", "", "Com.Ralvato.Sdk.Net.ICallInvoker")]
	public interface ICall : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Ralvato.Sdk.Net.ICallInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Cancel ();

		[global::Android.Runtime.Register ("enqueue", "(Lcom/ralvato/sdk/net/Callback;)V", "GetEnqueue_Lcom_ralvato_sdk_net_Callback_Handler:Com.Ralvato.Sdk.Net.ICallInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Enqueue (global::Com.Ralvato.Sdk.Net.ICallback p0);

		[global::Android.Runtime.Register ("execute", "()Lcom/ralvato/sdk/net/Response;", "GetExecuteHandler:Com.Ralvato.Sdk.Net.ICallInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.Response Execute ();

		/// <summary>
		/// Request is a method here, not a property, matching the Java request() accessor.
		/// </summary>
		[global::Android.Runtime.Register ("request", "()Lcom/ralvato/sdk/net/Request;", "GetRequestHandler:Com.Ralvato.Sdk.Net.ICallInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.Request Request ();
	}
}
