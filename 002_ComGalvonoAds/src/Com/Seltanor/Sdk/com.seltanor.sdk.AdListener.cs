/*
 * Binds a Java interface with one void, no-argument destroy method; because it extends
 * IJavaObject, a managed implementer must be a Java peer, usually by deriving from
 * Java.Lang.Object.
 */
using Android.Runtime;

namespace Com.Seltanor.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seltanor.sdk']/interface[@name='AdListener']"
	[Register ("com/seltanor/sdk/AdListener", "", "Com.Seltanor.Sdk.IAdListenerInvoker")]
	public interface IAdListener : IJavaObject
	{

		[Register ("destroy", "()V", "GetDestroyHandler:Com.Seltanor.Sdk.IAdListenerInvoker, Galvono.Ads.Sdk.Core")]
		void Destroy ();

	}
}
