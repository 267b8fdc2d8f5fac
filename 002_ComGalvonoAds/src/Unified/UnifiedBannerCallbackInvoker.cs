/*
 * Wraps a Java UnifiedBannerCallback object that has no managed subclass, so managed code can call
 * its methods. Each override packs its arguments into a stack array of JNI values and invokes the
 * Java method by name and signature. Object arguments are passed by their existing handle, or by a
 * zero handle when null. GC.KeepAlive holds each managed argument until the call returns, so its
 * Java object stays reachable during the call. PrintError also creates a temporary Java string and
 * deletes that local reference afterwards. Calls use abstract dispatch, so the Java object's own
 * implementation runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedBannerCallback", DoNotGenerateAcw=true)]
internal class UnifiedBannerCallbackInvoker : UnifiedBannerCallback {

	/// <summary>
	/// A separate member cache for the same Java class, tied to the invoker type so that
	/// ThresholdType reports UnifiedBannerCallbackInvoker.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedBannerCallback", typeof (UnifiedBannerCallbackInvoker));

	/// <summary>
	/// The only constructor wraps an existing Java handle; this class never creates Java objects
	/// itself.
	/// </summary>
	public UnifiedBannerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdLoaded' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("onAdLoaded", "(Landroid/view/View;II)V", "GetOnAdLoaded_Landroid_view_View_IIHandler")]
	public override unsafe void OnAdLoaded (global::Android.Views.View? p0, int p1, int p2)
	{
		// The try/finally keeps the view reachable until the end of the call, even when the Java
		// method throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null view is sent as a zero handle. Otherwise the View's own handle is borrowed,
			// so no new reference is created and none needs deleting.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The lookup key is the Java name and JNI signature joined by a dot; onAdLoaded with a
			// View and two ints becomes onAdLoaded.(Landroid/view/View;II)V.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Landroid/view/View;II)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler")]
	public override unsafe void OnAdClicked ()
	{
		// With no arguments, null is passed in place of an argument buffer.
		_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
	[global::Android.Runtime.Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
	public override unsafe void OnAdClicked (global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to reach its handle. An implementation that
			// is not a Java.Lang.Object makes this cast throw InvalidCastException before any Java
			// call.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdExpired' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
	public override unsafe void OnAdExpired ()
	{
		_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdExpired.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdInfoRequested' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
	public override unsafe void OnAdInfoRequested (global::Android.OS.Bundle? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bundle reaches Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdInfoRequested.(Landroid/os/Bundle;)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
	[global::Android.Runtime.Register ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
	public override unsafe void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The error object is passed by its borrowed handle; only GC.KeepAlive is needed
			// afterwards.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoadFailed.(Lcom/galvono/ads/LoadingError;)V", this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdShowFailed' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
	public override unsafe void OnAdShowFailed ()
	{
		// No arguments, so no buffer is allocated.
		_members.InstanceMethods.InvokeAbstractVoidMethod ("onAdShowFailed.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='printError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
	[global::Android.Runtime.Register ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public override unsafe void PrintError (string? p0, global::Java.Lang.Object? p1)
	{
		// NewString creates a new local Java string reference from the managed text. This method
		// owns that reference and must delete it.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			// The Java.Lang.Object argument is passed by its existing handle, so only the string
			// needs explicit cleanup.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("printError.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
		} finally {
			// Releasing the string here, even on exceptions, keeps repeated calls from filling the
			// JNI local reference table; p1 is kept alive up to this point.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
		}
	}

}
}
