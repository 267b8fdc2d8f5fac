/*
 * Wraps a Java UnifiedBanner object with no managed subclass and forwards Load and OnDestroy to
 * its Java implementation. Load converts the params, the request object and the callback into new
 * local JNI references, and passes the Activity by its existing handle. The three local references
 * are released after the call whether or not it throws, and all four managed arguments are kept
 * alive until then.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBanner']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedBanner", DoNotGenerateAcw=true)]
internal class UnifiedBannerInvoker : UnifiedBanner {

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedBanner", typeof (UnifiedBannerInvoker));

	/// <summary>
	/// Wraps an existing Java handle; transfer decides ownership of that reference.
	/// </summary>
	public UnifiedBannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBanner']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdParams'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback']]"
	[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
	public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
	{
		// ToLocalJniHandle gives a fresh local reference, or zero for null, that this method owns
		// and must delete.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
		IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (native_p3);
			// The Java signature types the second and fourth arguments as UnifiedAdParams and
			// UnifiedAdCallback. The managed side accepts any Java.Lang.Object, so the caller must
			// pass instances of those Java types.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", this, __args);
		} finally {
			// Deletes the three references created above. The Activity handle was borrowed, so it
			// is only kept alive.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBanner']/method[@name='onDestroy' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
	public override unsafe void OnDestroy ()
	{
		// Forwards the destroy request to the Java object; nothing is released on the managed
		// side.
		_members.InstanceMethods.InvokeAbstractVoidMethod ("onDestroy.()V", this, null);
	}

}
}
