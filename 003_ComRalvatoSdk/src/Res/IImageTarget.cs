/*
 * Binds the Java ImageTarget interface that IImageRequest.Into accepts. Both void callbacks
 * receive a Uri, plus either a Throwable in OnFailure or a Bitmap in OnSuccess.
 */
namespace Com.Ralvato.Sdk.Res {
	/// <java-wrapper package="com.ralvato.sdk.res" class="ImageTarget" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/res/ImageTarget", "", "Com.Ralvato.Sdk.Res.IImageTargetInvoker")]
	public interface IImageTarget : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The failure carries a Throwable, unlike ICallback.OnFailure, which takes an Exception.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Landroid/net/Uri;Ljava/lang/Throwable;)V", "GetOnFailure_Landroid_net_Uri_Ljava_lang_Throwable_Handler:Com.Ralvato.Sdk.Res.IImageTargetInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnFailure (global::Android.Net.Uri p0, global::Java.Lang.Throwable p1);

		[global::Android.Runtime.Register ("onSuccess", "(Landroid/net/Uri;Landroid/graphics/Bitmap;)V", "GetOnSuccess_Landroid_net_Uri_Landroid_graphics_Bitmap_Handler:Com.Ralvato.Sdk.Res.IImageTargetInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void OnSuccess (global::Android.Net.Uri p0, global::Android.Graphics.Bitmap p1);
	}
}
