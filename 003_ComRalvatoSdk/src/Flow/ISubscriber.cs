/*
 * Binds the Java Subscriber interface, the type IPublisher.Subscribe accepts, as four void
 * callbacks: OnSubscribe receives an ISubscription, OnNext a value of the erased type T, OnError a
 * Throwable, and OnComplete nothing. OnSubscribe is what links a subscriber to the ISubscription
 * handle.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Subscriber" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Subscriber", "", "Com.Ralvato.Sdk.Flow.ISubscriberInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface ISubscriber : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Ralvato.Sdk.Flow.ISubscriberInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnComplete ();

		// Like IEmitter.OnError, this takes a Java.Lang.Throwable, not a .NET exception.
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Ralvato.Sdk.Flow.ISubscriberInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnError (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("onNext", "(Ljava/lang/Object;)V", "GetOnNext_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Flow.ISubscriberInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnNext (global::Java.Lang.Object p0);

		// The ISubscription handed over here exposes only Request(long) and Cancel.
		[global::Android.Runtime.Register ("onSubscribe", "(Lcom/ralvato/sdk/flow/Subscription;)V", "GetOnSubscribe_Lcom_ralvato_sdk_flow_Subscription_Handler:Com.Ralvato.Sdk.Flow.ISubscriberInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnSubscribe (global::Com.Ralvato.Sdk.Flow.ISubscription p0);
	}
	
}
