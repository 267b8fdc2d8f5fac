using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAd']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedAd", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UnifiedAdParamsType extends com.galvono.ads.unified.UnifiedAdParams", "UnifiedAdCallbackType extends com.galvono.ads.unified.UnifiedAdCallback", "NetworkRequestParams"})]
	public abstract class UnifiedAd : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedAd", typeof (UnifiedAd));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UnifiedAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAd']/method[@name='load' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='UnifiedAdParamsType'] and parameter[3][@type='NetworkRequestParams'] and parameter[4][@type='UnifiedAdCallbackType']]"
		[global::Android.Runtime.Register ("load", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedAdParams;Ljava/lang/Object;Lcom/galvono/ads/unified/UnifiedAdCallback;)V", "GetLoad_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedAdParams_Ljava_lang_Object_Lcom_galvono_ads_unified_UnifiedAdCallback_Handler")]
		public abstract void Load (global::Android.App.Activity? p0, global::Java.Lang.Object? p1, global::Java.Lang.Object? p2, global::Java.Lang.Object? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAd']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public abstract void OnDestroy ();
	}
}
