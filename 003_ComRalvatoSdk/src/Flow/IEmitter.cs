/*
 * Binds the Java Emitter interface as three void callbacks: OnNext takes a value of the erased
 * type T as Java.Lang.Object, OnError takes a Throwable, and OnComplete takes nothing.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Emitter" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Emitter", "", "Com.Ralvato.Sdk.Flow.IEmitterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IEmitter : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Ralvato.Sdk.Flow.IEmitterInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnComplete ();

		// OnError takes a Java.Lang.Throwable rather than a .NET exception, so a managed caller
		// has to supply or convert to a Java throwable first.
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Ralvato.Sdk.Flow.IEmitterInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnError (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "GetOnNext_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.IEmitterInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnNext (global::Java.Lang.Object p0);
	}
}
