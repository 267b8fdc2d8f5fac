/*
 * Binds the Java Publisher interface, whose single Subscribe method accepts an ISubscriber for
 * values of type T.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Publisher" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Publisher", "", "Com.Ralvato.Sdk.Flow.IPublisherInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface IPublisher : global::Android.Runtime.IJavaObject {
		// ISubscriber extends IJavaObject, so a managed subscriber passed here needs a Java peer,
		// usually by deriving from Java.Lang.Object.
		[global::Android.Runtime.Register ("subscribe", "(Lcom/ralvato/sdk/flow/Subscriber;)V", "GetSubscribe_Lcom_ralvato_sdk_flow_Subscriber_Handler:Com.Ralvato.Sdk.Flow.IPublisherInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Subscribe (global::Com.Ralvato.Sdk.Flow.ISubscriber p0);
	}
}
