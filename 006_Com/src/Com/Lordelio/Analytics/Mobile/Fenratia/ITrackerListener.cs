/*
 * Binds a Java listener interface with three callbacks, each given one java.lang.String that
 * arrives as a C# string. The video trackers and the web tracker all accept it through
 * SetListener.
 */
namespace Com.Lordelio.Analytics.Mobile.Fenratia;

[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/TrackerListener", "", "Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListenerInvoker")]
public interface ITrackerListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	/// <summary>
	/// The "(Ljava/lang/String;)V" descriptor, shared by all three methods, means one string
	/// argument and no return value.
	/// </summary>
	[global::Android.Runtime.Register ("onTrackingFailedToStart", "(Ljava/lang/String;)V", "GetOnTrackingFailedToStart_Ljava_lang_String_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListenerInvoker, Zenmedex.Fenratia")]
	void OnTrackingFailedToStart (string p0);

	[global::Android.Runtime.Register ("onTrackingStarted", "(Ljava/lang/String;)V", "GetOnTrackingStarted_Ljava_lang_String_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListenerInvoker, Zenmedex.Fenratia")]
	void OnTrackingStarted (string p0);

	[global::Android.Runtime.Register ("onTrackingStopped", "(Ljava/lang/String;)V", "GetOnTrackingStopped_Ljava_lang_String_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListenerInvoker, Zenmedex.Fenratia")]
	void OnTrackingStopped (string p0);

}
