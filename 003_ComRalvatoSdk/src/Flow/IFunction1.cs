/*
 * Binds the Java Function1 interface, whose Apply maps one value of type T to a result of type R.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Function1" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Function1", "", "Com.Ralvato.Sdk.Flow.IFunction1Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T", "R" })]
	public interface IFunction1 : global::Android.Runtime.IJavaObject {
		// Both T and R are erased to Java.Lang.Object, so callers cast the argument and the result
		// to the types they expect.
		[global::Android.Runtime.Register ("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.IFunction1Invoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Java.Lang.Object Apply (global::Java.Lang.Object p0);
	}
}
