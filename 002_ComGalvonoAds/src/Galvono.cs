using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']"
	[global::Android.Runtime.Register ("com/galvono/ads/Galvono", DoNotGenerateAcw=true)]
	public sealed partial class Galvono : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/field[@name='INTERSTITIAL']"
		[Register ("INTERSTITIAL")]
		public const int Interstitial = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/field[@name='BANNER']"
		[Register ("BANNER")]
		public const int Banner = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/field[@name='BANNER_TOP']"
		[Register ("BANNER_TOP")]
		public const int BannerTop = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/field[@name='REWARDED_VIDEO']"
		[Register ("REWARDED_VIDEO")]
		public const int RewardedVideo = (int) 128;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/Galvono", typeof (Galvono));

		internal static new IntPtr class_ref {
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

		internal Galvono (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("initialize", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		public static unsafe void Initialize (global::Android.App.Activity? p0, string? p1, int p2)
		{
			const string __id = "initialize.(Landroid/app/Activity;Ljava/lang/String;I)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='isLoaded' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isLoaded", "(I)Z", "")]
		public static unsafe bool IsLoaded (int p0)
		{
			const string __id = "isLoaded.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='requestAndroidMPermissions' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.utils.PermissionsHelper.GalvonoPermissionCallbacks']]"
		[Register ("requestAndroidMPermissions", "(Landroid/app/Activity;Lcom/galvono/ads/utils/PermissionsHelper$GalvonoPermissionCallbacks;)V", "")]
		public static unsafe void RequestAndroidMPermissions (global::Android.App.Activity? p0, global::Com.Galvono.Ads.Utils.PermissionsHelper.GalvonoPermissionCallbacks? p1)
		{
			const string __id = "requestAndroidMPermissions.(Landroid/app/Activity;Lcom/galvono/ads/utils/PermissionsHelper$GalvonoPermissionCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setAutoCache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setAutoCache", "(IZ)V", "")]
		public static unsafe void SetAutoCache (int p0, bool p1)
		{
			const string __id = "setAutoCache.(IZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setBannerCallbacks' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.BannerCallbacks']]"
		[Register ("setBannerCallbacks", "(Lcom/galvono/ads/BannerCallbacks;)V", "")]
		public static unsafe void SetBannerCallbacks (global::Com.Galvono.Ads.IBannerCallbacks? p0)
		{
			const string __id = "setBannerCallbacks.(Lcom/galvono/ads/BannerCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setInterstitialCallbacks' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.InterstitialCallbacks']]"
		[Register ("setInterstitialCallbacks", "(Lcom/galvono/ads/InterstitialCallbacks;)V", "")]
		public static unsafe void SetInterstitialCallbacks (global::Com.Galvono.Ads.IInterstitialCallbacks? p0)
		{
			const string __id = "setInterstitialCallbacks.(Lcom/galvono/ads/InterstitialCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setRewardedVideoCallbacks' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.RewardedVideoCallbacks']]"
		[Register ("setRewardedVideoCallbacks", "(Lcom/galvono/ads/RewardedVideoCallbacks;)V", "")]
		public static unsafe void SetRewardedVideoCallbacks (global::Com.Galvono.Ads.IRewardedVideoCallbacks? p0)
		{
			const string __id = "setRewardedVideoCallbacks.(Lcom/galvono/ads/RewardedVideoCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setSmartBanners' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSmartBanners", "(Z)V", "")]
		public static unsafe void SetSmartBanners (bool p0)
		{
			const string __id = "setSmartBanners.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='setTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTesting", "(Z)V", "")]
		public static unsafe void SetTesting (bool p0)
		{
			const string __id = "setTesting.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[Register ("show", "(Landroid/app/Activity;I)Z", "")]
		public static unsafe bool Show (global::Android.App.Activity? p0, int p1)
		{
			const string __id = "show.(Landroid/app/Activity;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads']/class[@name='Galvono']/method[@name='startTestActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startTestActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StartTestActivity (global::Android.App.Activity? p0)
		{
			const string __id = "startTestActivity.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
