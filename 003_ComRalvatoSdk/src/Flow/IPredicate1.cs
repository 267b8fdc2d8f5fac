/*
 * Binds the Java Predicate1 interface, whose Test takes one value of the erased type T and answers
 * true or false.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Predicate1" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Predicate1", "", "Com.Ralvato.Sdk.Flow.IPredicate1Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IPredicate1 : global::Android.Runtime.IJavaObject {
		// Z in the JNI signature is a Java boolean, which marshals to a C# bool.
		[global::Android.Runtime.Register ("test", "(Ljava/lang/Object;)Z", "GetTest_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.IPredicate1Invoker, Galvono.Networks.Ralvato.Sdk.Base")]
		bool Test (global::Java.Lang.Object p0);
	}
}
