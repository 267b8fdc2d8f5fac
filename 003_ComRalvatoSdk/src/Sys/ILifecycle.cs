/*
 * Binds the Java Lifecycle interface, which takes observers and reports a state. AddObserver and
 * RemoveObserver take the nested Java type Lifecycle$Observer, bound as ILifecycleObserver, and
 * CurrentState returns Lifecycle$State, bound as LifecycleState.
 */
namespace Com.Ralvato.Sdk.Sys {
	/// <java-wrapper package="com.ralvato.sdk.sys" class="Lifecycle" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/Lifecycle", "", "Com.Ralvato.Sdk.Sys.ILifecycleInvoker")]
	public interface ILifecycle : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("addObserver", "(Lcom/ralvato/sdk/sys/Lifecycle$Observer;)V", "GetAddObserver_Lcom_ralvato_sdk_sys_Lifecycle_Observer_Handler:Com.Ralvato.Sdk.Sys.ILifecycleInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void AddObserver (global::Com.Ralvato.Sdk.Sys.ILifecycleObserver p0);

		/// <summary>
		/// CurrentState is a method, not a property, and its result is a LifecycleState object
		/// rather than a C# enum value.
		/// </summary>
		[global::Android.Runtime.Register ("currentState", "()Lcom/ralvato/sdk/sys/Lifecycle$State;", "GetCurrentStateHandler:Com.Ralvato.Sdk.Sys.ILifecycleInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Sys.LifecycleState CurrentState ();

		[global::Android.Runtime.Register ("removeObserver", "(Lcom/ralvato/sdk/sys/Lifecycle$Observer;)V", "GetRemoveObserver_Lcom_ralvato_sdk_sys_Lifecycle_Observer_Handler:Com.Ralvato.Sdk.Sys.ILifecycleInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void RemoveObserver (global::Com.Ralvato.Sdk.Sys.ILifecycleObserver p0);
	}
}
