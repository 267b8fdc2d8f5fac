/*
 * Binds the Java ImageRequest that IImageLoader.Load returns. BlockingGet returns a Bitmap to the
 * caller, while the two Into overloads return nothing and take either an ImageView or an
 * IImageTarget.
 */
namespace Com.Ralvato.Sdk.Res {
	/// <java-wrapper package="com.ralvato.sdk.res" class="ImageRequest" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/res/ImageRequest", "", "Com.Ralvato.Sdk.Res.IImageRequestInvoker")]
	public interface IImageRequest : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("blockingGet", "()Landroid/graphics/Bitmap;", "GetBlockingGetHandler:Com.Ralvato.Sdk.Res.IImageRequestInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Android.Graphics.Bitmap BlockingGet ();

		[global::Android.Runtime.Register ("into", "(Landroid/widget/ImageView;)V", "GetInto_Landroid_widget_ImageView_Handler:Com.Ralvato.Sdk.Res.IImageRequestInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Into (global::Android.Widget.ImageView p0);

		/// <summary>
		/// Both Into overloads share the Java name into and differ only in their JNI signature,
		/// which is how each managed overload is tied to its Java method.
		/// </summary>
		[global::Android.Runtime.Register ("into", "(Lcom/ralvato/sdk/res/ImageTarget;)V", "GetInto_Lcom_ralvato_sdk_res_ImageTarget_Handler:Com.Ralvato.Sdk.Res.IImageRequestInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Into (global::Com.Ralvato.Sdk.Res.IImageTarget p0);
	}
}
