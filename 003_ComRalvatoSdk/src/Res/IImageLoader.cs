/*
 * Binds the Java ImageLoader interface, whose Load takes an Android Uri and returns an
 * IImageRequest that offers BlockingGet and two Into overloads.
 */
namespace Com.Ralvato.Sdk.Res {
	/// <java-wrapper package="com.ralvato.sdk.res" class="ImageLoader" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/res/ImageLoader", "", "Com.Ralvato.Sdk.Res.IImageLoaderInvoker")]
	public interface IImageLoader : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("load", "(Landroid/net/Uri;)Lcom/ralvato/sdk/res/ImageRequest;", "GetLoad_Landroid_net_Uri_Handler:Com.Ralvato.Sdk.Res.IImageLoaderInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Res.IImageRequest Load (global::Android.Net.Uri p0);
	}
}
