/*
 * Declares a Java callback contract whose single method receives an Android Activity; the Register
 * connector names the invoker handler the runtime uses to forward Java calls into a managed
 * implementation.
 */
using Android.Runtime;

namespace Com.Seltanor.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seltanor.sdk']/interface[@name='AdDisplayListener']"
	[Register ("com/seltanor/sdk/AdDisplayListener", "", "Com.Seltanor.Sdk.IAdDisplayListenerInvoker")]
	public interface IAdDisplayListener : IJavaObject
	{

		[Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler:Com.Seltanor.Sdk.IAdDisplayListenerInvoker, Galvono.Ads.Sdk.Core")]
		void Show (global::Android.App.Activity? p0);

	}
}
