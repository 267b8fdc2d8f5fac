/*
 * Exposes a Java interface to .NET through Android binding attributes, so managed code can call
 * its tracking methods on a Java object. Each member pairs a Java method name and JNI signature
 * with a connector naming its invoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lordelio.Analytics.Mobile.Fenratia
{
    /// <summary>
    /// The third argument names the invoker type that wraps a Java object implementing this
    /// interface when no managed class exists.
    /// </summary>
    [Register("com/lordelio/analytics/mobile/fenratia/NativeDisplayTracker", "", "Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker")]
    public interface INativeDisplayTracker : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Each connector points to a handler on the invoker in assembly Zenmedex.Fenratia, so it must
        /// follow that assembly's name.
        /// </summary>
        [Register("removeListener", "()V", "GetRemoveListenerHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void RemoveListener();

        /// <summary>
        /// p0 binds the nested Java type NativeDisplayTracker$LordelioUserInteractionType from the
        /// JNI signature.
        /// </summary>
        [Register("reportUserInteractionEvent", "(Lcom/lordelio/analytics/mobile/fenratia/NativeDisplayTracker$LordelioUserInteractionType;)V", "GetReportUserInteractionEvent_Lcom_lordelio_analytics_mobile_fenratia_NativeDisplayTracker_LordelioUserInteractionType_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void ReportUserInteractionEvent(NativeDisplayTrackerLordelioUserInteractionType p0);

        /// <summary>
        /// Obsolete makes the compiler warn at every managed call site.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void SetActivity(Android.App.Activity p0);

        /// <summary>
        /// The Java parameter type TrackerListener is bound here as ITrackerListener.
        /// </summary>
        [Register("setListener", "(Lcom/lordelio/analytics/mobile/fenratia/TrackerListener;)V", "GetSetListener_Lcom_lordelio_analytics_mobile_fenratia_TrackerListener_Handler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void SetListener(ITrackerListener p0);

        /// <summary>
        /// The signature "()V" means no arguments and a void return, as for StopTracking.
        /// </summary>
        [Register("startTracking", "()V", "GetStartTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void StartTracking();

        [Register("stopTracking", "()V", "GetStopTrackingHandler:Com.Lordelio.Analytics.Mobile.Fenratia.INativeDisplayTrackerInvoker, Zenmedex.Fenratia")]
        void StopTracking();
    }
}
