namespace Com.Ralvato.Sdk.Flow {
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Action0", "", "Com.Ralvato.Sdk.Flow.IAction0Invoker")]
	public interface IAction0 : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("invoke", "()V", "GetInvokeHandler:Com.Ralvato.Sdk.Flow.IAction0Invoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Invoke ();
	}
}
