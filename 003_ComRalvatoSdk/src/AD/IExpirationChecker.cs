namespace Com.Ralvato.Sdk.AD {
	[global::Android.Runtime.Register ("com/ralvato/sdk/ad/ExpirationChecker", "", "Com.Ralvato.Sdk.AD.IExpirationCheckerInvoker")]
	public interface IExpirationChecker : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("schedule", "(Lcom/ralvato/sdk/net/Headers;Ljava/lang/Runnable;)Lcom/ralvato/sdk/util/Disposable;", "GetSchedule_Lcom_ralvato_sdk_net_Headers_Ljava_lang_Runnable_Handler:Com.Ralvato.Sdk.AD.IExpirationCheckerInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Util.IDisposable Schedule (global::Com.Ralvato.Sdk.Net.Headers p0, global::Java.Lang.IRunnable p1);
	}
}
