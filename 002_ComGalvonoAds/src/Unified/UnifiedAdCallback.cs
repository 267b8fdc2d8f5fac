using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedAdCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedAdCallback : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedAdCallback", typeof (UnifiedAdCallback));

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

		protected UnifiedAdCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler")]
		public abstract void OnAdClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.unified.UnifiedAdCallbackClickTrackListener']]"
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/galvono/ads/unified/UnifiedAdCallbackClickTrackListener;)V", "GetOnAdClicked_Lcom_galvono_ads_unified_UnifiedAdCallbackClickTrackListener_Handler")]
		public abstract void OnAdClicked (global::Com.Galvono.Ads.Unified.IUnifiedAdCallbackClickTrackListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdExpired' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdExpired", "()V", "GetOnAdExpiredHandler")]
		public abstract void OnAdExpired ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdInfoRequested' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onAdInfoRequested", "(Landroid/os/Bundle;)V", "GetOnAdInfoRequested_Landroid_os_Bundle_Handler")]
		public abstract void OnAdInfoRequested (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
		[global::Android.Runtime.Register ("onAdLoadFailed", "(Lcom/galvono/ads/LoadingError;)V", "GetOnAdLoadFailed_Lcom_galvono_ads_LoadingError_Handler")]
		public abstract void OnAdLoadFailed (global::Com.Galvono.Ads.LoadingError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='onAdShowFailed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdShowFailed", "()V", "GetOnAdShowFailedHandler")]
		public abstract void OnAdShowFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedAdCallback']/method[@name='printError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("printError", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPrintError_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void PrintError (string? p0, global::Java.Lang.Object? p1);
	}
}
