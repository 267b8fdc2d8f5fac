namespace Com.Ralvato.Sdk {
	[global::Android.Runtime.Register ("com/ralvato/sdk/RalvatoBridge", "", "Com.Ralvato.Sdk.IRalvatoBridgeInvoker")]
	public interface IRalvatoBridge : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("activityProvider", "()Lcom/ralvato/sdk/inject/Provider;", "GetActivityProviderHandler:Com.Ralvato.Sdk.IRalvatoBridgeInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Inject.IProvider ActivityProvider ();

		[global::Android.Runtime.Register ("apiCallInterceptor", "()Lcom/ralvato/sdk/net/Interceptor;", "GetApiCallInterceptorHandler:Com.Ralvato.Sdk.IRalvatoBridgeInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Net.IInterceptor ApiCallInterceptor ();

		[global::Android.Runtime.Register ("createBrowserIntent", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;", "GetCreateBrowserIntent_Landroid_content_Context_Ljava_lang_String_Handler:Com.Ralvato.Sdk.IRalvatoBridgeInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Android.Content.Intent CreateBrowserIntent (global::Android.Content.Context p0, string p1);

		[global::Android.Runtime.Register ("publisherId", "()Ljava/lang/String;", "GetPublisherIdHandler:Com.Ralvato.Sdk.IRalvatoBridgeInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		string PublisherId ();
	}
}
