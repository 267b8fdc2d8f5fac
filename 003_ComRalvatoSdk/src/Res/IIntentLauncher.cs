/*
 * Binds the Java IntentLauncher interface, whose only member, Launch, takes an Android Intent and
 * returns nothing.
 */
namespace Com.Ralvato.Sdk.Res {
	/// <java-wrapper package="com.ralvato.sdk.res" class="IntentLauncher" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/res/IntentLauncher", "", "Com.Ralvato.Sdk.Res.IIntentLauncherInvoker")]
	public interface IIntentLauncher : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("launch", "(Landroid/content/Intent;)V", "GetLaunch_Landroid_content_Intent_Handler:Com.Ralvato.Sdk.Res.IIntentLauncherInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		void Launch (global::Android.Content.Intent p0);
	}
}
