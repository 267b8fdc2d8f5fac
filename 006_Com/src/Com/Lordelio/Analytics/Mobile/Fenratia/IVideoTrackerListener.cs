namespace Com.Lordelio.Analytics.Mobile.Fenratia;

[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/VideoTrackerListener", "", "Com.Lordelio.Analytics.Mobile.Fenratia.IVideoTrackerListenerInvoker")]
public interface IVideoTrackerListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	/// <summary>
	/// The argument is a LordelioAdEventType passed across from Java. The signature names its Java
	/// class, so the C# type must stay bound to that class.
	/// </summary>
	[global::Android.Runtime.Register ("onVideoEventReported", "(Lcom/lordelio/analytics/mobile/fenratia/LordelioAdEventType;)V", "GetOnVideoEventReported_Lcom_lordelio_analytics_mobile_fenratia_LordelioAdEventType_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IVideoTrackerListenerInvoker, Zenmedex.Fenratia")]
	void OnVideoEventReported (global::Com.Lordelio.Analytics.Mobile.Fenratia.LordelioAdEventType p0);

}
