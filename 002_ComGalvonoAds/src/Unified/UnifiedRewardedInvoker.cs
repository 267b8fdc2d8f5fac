/*
 * Gives a Java UnifiedRewarded object a usable managed wrapper when it has no managed subclass,
 * implementing the abstract Show, Load and OnDestroy members. Each one forwards to the Java method
 * with a virtual call. Arguments typed as Java.Lang.Object get fresh local references that are
 * released once the call returns. The JNI signatures in the Register attributes still name the
 * specific Java parameter classes that the Java methods expect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedRewarded']"
	[Register ("com/galvono/ads/unified/UnifiedRewarded", DoNotGenerateAcw=true)]
	internal class UnifiedRewardedInvoker : UnifiedRewarded {
		/// <summary>
		/// Uses the same Java class as UnifiedRewarded but is keyed to this invoker type, which
		/// ThresholdType then reports.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedRewarded", typeof (UnifiedRewardedInvoker));

		public UnifiedRewardedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedRewarded']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedFullscreenAdCallback']]"
		[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
		public override unsafe void Show (global::Android.App.Activity? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "show.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V";
			// ToLocalJniHandle makes a new local reference for the callback object, which this
			// method owns and must delete.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The activity passes its existing handle, so it needs only KeepAlive, not
				// deletion.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally releases it even if the Java call
				// throws. Repeated calls therefore do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedRewarded']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedAdParams'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback']]"
		[Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public override unsafe void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3)
		{
			const string __id = "load.(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V";
			// Params, request object and callback each get their own local reference, created
			// before the try so that the finally can delete all three.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Each local reference created above is released exactly once here. KeepAlive
				// holds every wrapper until the Java call has finished.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
		/// <summary>
		/// Forwards destruction to the Java object with no arguments; this wrapper's own handle is
		/// not released here.
		/// </summary>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
