/*
 * Binds a Java tracker interface that has no target view, event dispatch or video listener, unlike
 * the two video tracker interfaces. It starts tracking through argument-less StartTracking rather
 * than TrackVideoAd. It shares SetListener, RemoveListener, StopTracking and the deprecated
 * SetActivity with them.
 */
namespace Com.Lordelio.Analytics.Mobile.Fenratia;

[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/WebAdTracker", "", "Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker")]
public interface IWebAdTracker : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker, Zenmedex.Fenratia")]
	void RemoveListener ();

	/// <summary>
	/// Marked Obsolete, so calling it from C# produces a compiler warning while still passing the
	/// Activity to Java.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker, Zenmedex.Fenratia")]
	void SetActivity (global::Android.App.Activity p0);

	[global::Android.Runtime.Register ("setListener", "(Lcom/lordelio/analytics/mobile/fenratia/TrackerListener;)V", "GetSetListener_Lcom_lordelio_analytics_mobile_fenratia_TrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker, Zenmedex.Fenratia")]
	void SetListener (global::Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListener p0);

	/// <summary>
	/// The "()V" descriptor means StartTracking returns nothing, so the caller gets no boolean
	/// result here, unlike TrackVideoAd.
	/// </summary>
	[global::Android.Runtime.Register ("startTracking", "()V", "GetStartTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker, Zenmedex.Fenratia")]
	void StartTracking ();

	[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IWebAdTrackerInvoker, Zenmedex.Fenratia")]
	void StopTracking ();

}
