namespace Com.Ralvato.Sdk.AD {
	[global::Android.Runtime.Register ("com/ralvato/sdk/ad/LinkResolver", "", "Com.Ralvato.Sdk.AD.ILinkResolverInvoker")]
	public interface ILinkResolver : global::Android.Runtime.IJavaObject {
	}
}
