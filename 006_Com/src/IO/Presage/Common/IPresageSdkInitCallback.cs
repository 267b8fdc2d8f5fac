/*
 * Binds a Java callback interface of three argument-less void methods. An implementation must be a
 * Java peer, and Java calls reach it through the connector handler on the invoker named in each
 * Register entry.
 */
namespace IO.Presage.Common;

[global::Android.Runtime.Register ("io/presage/common/PresageSdkInitCallback", "", "IO.Presage.Common.IPresageSdkInitCallbackInvoker")]
public interface IPresageSdkInitCallback : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("onSdkInitFailed", "()V", "GetOnSdkInitFailedHandler:IO.Presage.Common.IPresageSdkInitCallbackInvoker, Zenmedex.Fenratia")]
	void OnSdkInitFailed ();

	[global::Android.Runtime.Register ("onSdkInitialized", "()V", "GetOnSdkInitializedHandler:IO.Presage.Common.IPresageSdkInitCallbackInvoker, Zenmedex.Fenratia")]
	void OnSdkInitialized ();

	[global::Android.Runtime.Register ("onSdkNotInitialized", "()V", "GetOnSdkNotInitializedHandler:IO.Presage.Common.IPresageSdkInitCallbackInvoker, Zenmedex.Fenratia")]
	void OnSdkNotInitialized ();

}
