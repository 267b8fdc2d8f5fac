/*
 * Binds the non-generic Java Subscription interface that ISubscriber.OnSubscribe receives, with
 * two void methods, Cancel and Request.
 */
namespace Com.Ralvato.Sdk.Flow {
	/// <java-wrapper package="com.ralvato.sdk.flow" class="Subscription" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Subscription", "", "Com.Ralvato.Sdk.Flow.ISubscriptionInvoker")]
	public interface ISubscription : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Ralvato.Sdk.Flow.ISubscriptionInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Cancel ();

		/// <summary>
		/// J in the JNI signature is a Java long, so the requested count is a signed 64-bit value.
		/// </summary>
		[global::Android.Runtime.Register ("request", "(J)V", "GetRequest_JHandler:Com.Ralvato.Sdk.Flow.ISubscriptionInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Request (long p0);
	}
}
