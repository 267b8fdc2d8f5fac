/*
 * Binds the Java interface Action2, whose Invoke takes two values of the Java type parameters T1
 * and T2, both erased to Java.Lang.Object.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Action2" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Action2", "", "Com.Ralvato.Sdk.Flow.IAction2Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T1", "T2" })]
	public interface IAction2 : global::Android.Runtime.IJavaObject {
		// The JNI signature takes two objects and returns void (V), and the argument order p0, p1
		// matches T1, T2.
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetInvoke_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.IAction2Invoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Invoke (global::Java.Lang.Object p0, global::Java.Lang.Object p1);
	}
}
