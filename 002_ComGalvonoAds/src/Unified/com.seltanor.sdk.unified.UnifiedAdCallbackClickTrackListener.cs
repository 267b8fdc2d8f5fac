using Android.Runtime;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified']/interface[@name='UnifiedAdCallbackClickTrackListener']"
	[Register ("com/galvono/ads/unified/UnifiedAdCallbackClickTrackListener", "", "Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListenerInvoker")]
	public interface IUnifiedAdCallbackClickTrackListener : IJavaObject
	{

		/// <summary>
		/// The Java namespace is com.galvono.ads.unified even though the file path says seltanor.
		/// Only the Register strings decide the binding.
		/// </summary>
		[Register ("onTrackError", "()V", "GetOnTrackErrorHandler:Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnTrackError ();

		/// <summary>
		/// The argument is an org.json.JSONObject bound as Org.Json.JSONObject, and it may be null.
		/// </summary>
		[Register ("onTrackSuccess", "(Lorg/json/JSONObject;)V", "GetOnTrackSuccess_Lorg_json_JSONObject_Handler:Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListenerInvoker, Galvono.Ads.Sdk.Core")]
		void OnTrackSuccess (global::Org.Json.JSONObject? p0);

	}
}
