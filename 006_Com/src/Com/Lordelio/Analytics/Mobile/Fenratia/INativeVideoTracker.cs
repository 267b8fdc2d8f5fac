/*
 * Binds a Java video-ad tracker interface so .NET code can call a Java object that implements it;
 * such objects are wrapped by the invoker type named in the Register attribute. Tracking is
 * attached through TrackVideoAd with a map of strings, a MediaPlayer and a view. The other members
 * change the target view, dispatch events, set volume, stop tracking, and set or remove two kinds
 * of listener. Each Register entry pairs a Java method name and JNI signature with a connector
 * handler in the Zenmedex.Fenratia assembly, so editing either string breaks the link to the Java
 * method.
 */
namespace Com.Lordelio.Analytics.Mobile.Fenratia;

[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/NativeVideoTracker", "", "Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker")]
public interface INativeVideoTracker : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void ChangeTargetView (global::Android.Views.View p0);

	[global::Android.Runtime.Register ("dispatchEvent", "(Lcom/lordelio/analytics/mobile/fenratia/LordelioAdEvent;)V", "GetDispatchEvent_Lcom_lordelio_analytics_mobile_fenratia_LordelioAdEvent_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void DispatchEvent (global::Com.Lordelio.Analytics.Mobile.Fenratia.LordelioAdEvent p0);

	[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void RemoveListener ();

	[global::Android.Runtime.Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void RemoveVideoListener ();

	/// <summary>
	/// The Obsolete attribute makes every C# call to SetActivity raise a compiler warning, but the
	/// binding still forwards the android.app.Activity to Java.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetActivity (global::Android.App.Activity p0);

	[global::Android.Runtime.Register ("setListener", "(Lcom/lordelio/analytics/mobile/fenratia/TrackerListener;)V", "GetSetListener_Lcom_lordelio_analytics_mobile_fenratia_TrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetListener (global::Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListener p0);

	/// <summary>
	/// The descriptor "Ljava/lang/Double;" is the boxed Java object, not the primitive "D", so a C#
	/// double must be wrapped in Java.Lang.Double before the call.
	/// </summary>
	[global::Android.Runtime.Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetPlayerVolume (global::Java.Lang.Double p0);

	[global::Android.Runtime.Register ("setVideoListener", "(Lcom/lordelio/analytics/mobile/fenratia/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_lordelio_analytics_mobile_fenratia_VideoTrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetVideoListener (global::Com.Lordelio.Analytics.Mobile.Fenratia.IVideoTrackerListener p0);

	[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	void StopTracking ();

	/// <summary>
	/// The Java java.util.Map parameter is exposed here as IDictionary&lt;string, string&gt;. The
	/// trailing "Z" in the descriptor means the Java method returns a boolean, which arrives as a
	/// C# bool.
	/// </summary>
	[global::Android.Runtime.Register ("trackVideoAd", "(Ljava/util/Map;Landroid/media/MediaPlayer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Landroid_media_MediaPlayer_Landroid_view_View_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeVideoTrackerInvoker, Zenmedex.Fenratia")]
	bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Android.Media.MediaPlayer p1, global::Android.Views.View p2);

}
