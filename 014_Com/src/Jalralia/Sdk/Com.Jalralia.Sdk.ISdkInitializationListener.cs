using Android.Runtime;
using Java.Interop;


namespace Com.Jalralia.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalralia.sdk']/interface[@name='SdkInitializationListener']"
	[Register ("com/jalralia/sdk/SdkInitializationListener", "", "Com.Jalralia.Sdk.ISdkInitializationListenerInvoker")]
	public interface ISdkInitializationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.sdk']/interface[@name='SdkInitializationListener']/method[@name='onInitializationComplete' and count(parameter)=1 and parameter[1][@type='java.lang.Error']]"
		[Register ("onInitializationComplete", "(Ljava/lang/Error;)V", "GetOnInitializationComplete_Ljava_lang_Error_Handler:Com.Jalralia.Sdk.ISdkInitializationListenerInvoker, Jalralia.SDK")]
		void OnInitializationComplete (Java.Lang.Error? p0);

	}

}
