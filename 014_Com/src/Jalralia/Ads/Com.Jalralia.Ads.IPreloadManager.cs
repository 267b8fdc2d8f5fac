using Android.Runtime;
using Java.Interop;


namespace Com.Jalralia.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalralia.ads']/interface[@name='PreloadManager']"
	[Register ("com/jalralia/ads/PreloadManager", "", "Com.Jalralia.Ads.IPreloadManagerInvoker")]
	public interface IPreloadManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/interface[@name='PreloadManager']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler:Com.Jalralia.Ads.IPreloadManagerInvoker, Jalralia.SDK")]
		void Load ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/interface[@name='PreloadManager']/method[@name='preload' and count(parameter)=0]"
		[Register ("preload", "()V", "GetPreloadHandler:Com.Jalralia.Ads.IPreloadManagerInvoker, Jalralia.SDK")]
		void Preload ();

	}

}
