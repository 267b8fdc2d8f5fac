namespace Com.Ralvato.Sdk {
	[global::Android.Runtime.Register ("com/ralvato/sdk/SdkModule", "", "Com.Ralvato.Sdk.ISdkModuleInvoker")]
	public interface ISdkModule : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("init", "(Lcom/ralvato/sdk/SdkBase;)V", "GetInit_Lcom_ralvato_sdk_SdkBase_Handler:Com.Ralvato.Sdk.ISdkModuleInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Init (global::Com.Ralvato.Sdk.SdkBase p0);
	}
}
