namespace Com.Ralvato.Sdk.UB {
	[global::Android.Runtime.Register ("com/ralvato/sdk/ub/UbAdCache", "", "Com.Ralvato.Sdk.UB.IUbAdCacheInvoker")]
	public interface IUbAdCache : global::Java.Lang.Annotation.IAnnotation {
	}
}
