/*
 * Binds a second Java video-ad tracker interface whose members match the native tracker one for
 * one. The only difference is that TrackVideoAd takes a boxed java.lang.Integer where the native
 * tracker takes an android.media.MediaPlayer. Java objects implementing it reach .NET through the
 * invoker type named in the Register attribute. Because the interface extends IJavaObject and
 * IJavaPeerable, a .NET implementation must be a Java peer, usually by deriving from
 * Java.Lang.Object.
 */
namespace Com.Lordelio.Analytics.Mobile.Fenratia;

[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/ReactiveVideoTracker", "", "Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker")]
public interface IReactiveVideoTracker : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	[global::Android.Runtime.Register ("changeTargetView", "(Landroid/view/View;)V", "GetChangeTargetView_Landroid_view_View_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void ChangeTargetView (global::Android.Views.View p0);

	/// <summary>
	/// The signature names the Java LordelioAdEvent class, so the C# parameter type must stay bound
	/// to that class for the JNI lookup to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("dispatchEvent", "(Lcom/lordelio/analytics/mobile/fenratia/LordelioAdEvent;)V", "GetDispatchEvent_Lcom_lordelio_analytics_mobile_fenratia_LordelioAdEvent_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void DispatchEvent (global::Com.Lordelio.Analytics.Mobile.Fenratia.LordelioAdEvent p0);

	[global::Android.Runtime.Register ("removeListener", "()V", "GetRemoveListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void RemoveListener ();

	[global::Android.Runtime.Register ("removeVideoListener", "()V", "GetRemoveVideoListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void RemoveVideoListener ();

	/// <summary>
	/// Any C# caller of this deprecated SetActivity gets a compiler warning, though the call still
	/// reaches Java.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	[global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetActivity (global::Android.App.Activity p0);

	[global::Android.Runtime.Register ("setListener", "(Lcom/lordelio/analytics/mobile/fenratia/TrackerListener;)V", "GetSetListener_Lcom_lordelio_analytics_mobile_fenratia_TrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetListener (global::Com.Lordelio.Analytics.Mobile.Fenratia.ITrackerListener p0);

	/// <summary>
	/// As with the native tracker, the volume crosses as a java.lang.Double object rather than a
	/// primitive, so a C# double has to be boxed into Java.Lang.Double first.
	/// </summary>
	[global::Android.Runtime.Register ("setPlayerVolume", "(Ljava/lang/Double;)V", "GetSetPlayerVolume_Ljava_lang_Double_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetPlayerVolume (global::Java.Lang.Double p0);

	[global::Android.Runtime.Register ("setVideoListener", "(Lcom/lordelio/analytics/mobile/fenratia/VideoTrackerListener;)V", "GetSetVideoListener_Lcom_lordelio_analytics_mobile_fenratia_VideoTrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void SetVideoListener (global::Com.Lordelio.Analytics.Mobile.Fenratia.IVideoTrackerListener p0);

	[global::Android.Runtime.Register ("stopTracking", "()V", "GetStopTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	void StopTracking ();

	/// <summary>
	/// "Ljava/lang/Integer;" is the boxed object type, not the primitive "I", so a C# int must be
	/// wrapped in Java.Lang.Integer. The Map still surfaces as IDictionary&lt;string, string&gt;,
	/// and the "Z" return surfaces as bool.
	/// </summary>
	[global::Android.Runtime.Register ("trackVideoAd", "(Ljava/util/Map;Ljava/lang/Integer;Landroid/view/View;)Z", "GetTrackVideoAd_Ljava_util_Map_Ljava_lang_Integer_Landroid_view_View_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTrackerInvoker, Zenmedex.Fenratia")]
	bool TrackVideoAd (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Integer p1, global::Android.Views.View p2);

}
