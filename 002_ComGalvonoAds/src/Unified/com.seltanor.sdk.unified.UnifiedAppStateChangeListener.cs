/*
 * Binds a Java listener for app state changes that receives an Activity, an AppState object and a
 * flag. The Z in (…;Z)V maps that third argument to a C# bool.
 */
using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAppStateChangeListener']"
	[Register ("com/galvono/ads/unified/UnifiedAppStateChangeListener", "", "Com.Galvono.Ads.Unified.IUnifiedAppStateChangeListenerInvoker")]
	public interface IUnifiedAppStateChangeListener : IJavaObject
	{

		[Register ("onAppStateChanged", "(Landroid/app/Activity;Lcom/galvono/ads/utils/app/AppState;Z)V", "GetOnAppStateChanged_Landroid_app_Activity_Lcom_galvono_ads_utils_app_AppState_ZHandler:Com.Galvono.Ads.Unified.IUnifiedAppStateChangeListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnAppStateChanged (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Utils.App.AppState? p1, bool p2);

	}
}
