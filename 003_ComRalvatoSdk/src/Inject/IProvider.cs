/*
 * Binds the Java Provider interface, whose parameterless Get returns a value of type T, erased
 * here to Java.Lang.Object that callers cast.
 */
namespace Com.Ralvato.Sdk.Inject {
	/// <java-wrapper package="com.ralvato.sdk.inject" class="Provider" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/inject/Provider", "", "Com.Ralvato.Sdk.Inject.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IProvider : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Ralvato.Sdk.Inject.IProviderInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Java.Lang.Object Get ();
	}
}
