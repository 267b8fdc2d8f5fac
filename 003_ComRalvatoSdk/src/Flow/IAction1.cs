/*
 * Binds the Java interface com.ralvato.sdk.flow.Action1 as a managed interface; its single Invoke
 * takes one value of the Java type parameter T, erased to Java.Lang.Object, and returns nothing.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Action1" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Action1", "", "Com.Ralvato.Sdk.Flow.IAction1Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IAction1 : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;)V", "GetInvoke_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.IAction1Invoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Invoke (global::Java.Lang.Object p0);
	}
}
