namespace Com.Ralvato.Sdk.Sys {
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/Lifecycle$Observer", "", "Com.Ralvato.Sdk.Sys.ILifecycleObserverInvoker")]
	public interface ILifecycleObserver : global::Android.Runtime.IJavaObject {
	}
}
