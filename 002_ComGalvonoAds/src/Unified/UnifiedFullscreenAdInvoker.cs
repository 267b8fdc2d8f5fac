/*
 * Wraps a Java UnifiedFullscreenAd object with no managed subclass, so managed code can call show,
 * load and onDestroy on it. Object arguments typed as Java.Lang.Object become new local
 * references, which are deleted in a finally block. The Activity is passed by its existing handle
 * and only kept alive with GC.KeepAlive. Calls use abstract dispatch, so the Java object's own
 * methods run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedFullscreenAd", DoNotGenerateAcw=true)]
internal class UnifiedFullscreenAdInvoker : UnifiedFullscreenAd {

	/// <summary>
	/// A cache for the same Java class, tied to the invoker type that ThresholdType reports.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedFullscreenAd", typeof (UnifiedFullscreenAdInvoker));

	/// <summary>
	/// Wraps an existing Java handle; transfer decides ownership of that reference.
	/// </summary>
	public UnifiedFullscreenAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedFullscreenAdCallback']]"
	[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
	public override unsafe void Show (global::Android.App.Activity? p0, global::Java.Lang.Object? p1)
	{
		// Only the callback needs a new local reference; the Activity handle is borrowed from its
		// wrapper.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			// Java declares the second argument as UnifiedFullscreenAdCallback, so p1 is expected
			// to be an instance of that Java type.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", this, __args);
		} finally {
			// Deletion runs even if show throws, which keeps the local reference table from
			// growing across calls.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdParams'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback']]"
	[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
	public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
	{
		// Same conversion as the banner's load: three new local references, each zero for a null
		// argument.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
		IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (native_p3);
			// The lookup key joins the Java name load and its four-argument JNI signature with a
			// dot.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, __args);
		} finally {
			// Deletes the owned references first, then keeps all four managed arguments reachable
			// until this point.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']/method[@name='onDestroy' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
	public override unsafe void OnDestroy ()
	{
		// Forwards the destroy request to the Java object without any managed-side cleanup.
		_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
	}

}
}
