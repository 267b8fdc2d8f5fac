/*
 * Declares the Java interface AppwallAdView.AppwallAdViewListener for .NET, together with an
 * invoker that lets .NET call a Java object implementing it. When the runtime meets a Java
 * listener that has no managed peer, it wraps the object in IAppwallAdViewListenerInvoker. The
 * invoker's constructor checks the object's type and holds a global reference to its class. Each
 * invoker method looks up its Java method ID on first use and calls it through JNIEnv. The static
 * n_ methods carry calls in the other direction, onto any managed implementation of the interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views
{
	public partial class AppwallAdView {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallAdViewListener']"
		[global::Android.Runtime.Register ("com/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener", "", "Com.MY.Target.Nativeads.Views.AppwallAdView/IAppwallAdViewListenerInvoker")]
		public partial interface IAppwallAdViewListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallAdViewListener']/method[@name='onBannerClick' and count(parameter)=1 and parameter[1][@type='com.my.target.nativeads.banners.NativeAppwallBanner']]"
			[Register ("onBannerClick", "(Lcom/my/target/nativeads/banners/NativeAppwallBanner;)V", "GetOnBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_Handler:Com.MY.Target.Nativeads.Views.AppwallAdView/IAppwallAdViewListenerInvoker, DorriZo.SDK")]
			void OnBannerClick (global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallAdViewListener']/method[@name='onBannersShow' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.my.target.nativeads.banners.NativeAppwallBanner&gt;']]"
			[Register ("onBannersShow", "(Ljava/util/List;)V", "GetOnBannersShow_Ljava_util_List_Handler:Com.MY.Target.Nativeads.Views.AppwallAdView/IAppwallAdViewListenerInvoker, DorriZo.SDK")]
			void OnBannersShow (global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0);

		}

		[global::Android.Runtime.Register ("com/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener", DoNotGenerateAcw=true)]
		internal class IAppwallAdViewListenerInvoker : global::Java.Lang.Object, IAppwallAdViewListener {

			/// <summary>
			/// Class data for the interface itself. java_class_ref, read from it, is used only to
			/// validate handles, while method calls go through the per-instance class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener", typeof (IAppwallAdViewListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is taken in
			/// the constructor and freed in Dispose, and method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for handle. transfer decides who owns the passed
			/// reference.
			/// </summary>
			public static IAppwallAdViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so an object that does not implement the
			/// interface is rejected before any wrapper holds it. The exception message names the
			/// object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					              JNIEnv.GetClassNameFromInstance (handle), "com.my.target.nativeads.views.AppwallAdView.AppwallAdViewListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only while it is non-zero and then zeroes it, so
			/// a second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAppwallAdViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. That reference is promoted to a global
				// one, which stays valid across calls and threads, and the local one is then
				// released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls of onBannerClick on a managed listener.
			/// </summary>
			static Delegate cb_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_;
#pragma warning disable 0169
			static Delegate GetOnBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_Handler ()
			{
				if (cb_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ == null)
					cb_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_);
				return cb_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_;
			}

			/// <summary>
			/// Java-to-.NET entry for onBannerClick. The banner handle is wrapped without taking
			/// ownership and passed to the managed listener.
			/// </summary>
			static void n_OnBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0 = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBannerClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, filled on the first call. The ID stays usable while class_ref holds
			/// the class.
			/// </summary>
			IntPtr id_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_;
			public unsafe void OnBannerClick (global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0)
			{
				if (id_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ == IntPtr.Zero)
					id_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ = JNIEnv.GetMethodID (class_ref, "onBannerClick", "(Lcom/my/target/nativeads/banners/NativeAppwallBanner;)V");
				JValue* __args = stackalloc JValue [1];
				// The banner wrapper is converted into the single JNI argument.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onBannerClick_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_, __args);
			}

			static Delegate cb_onBannersShow_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnBannersShow_Ljava_util_List_Handler ()
			{
				if (cb_onBannersShow_Ljava_util_List_ == null)
					cb_onBannersShow_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBannersShow_Ljava_util_List_);
				return cb_onBannersShow_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-.NET entry for onBannersShow.
			/// </summary>
			static void n_OnBannersShow_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java List is wrapped as a JavaList over the same Java object rather than
				// copied, so reads from p0 go back to Java.
				global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0 = global::Android.Runtime.JavaList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBannersShow (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onBannersShow, filled on first use just like the one for
			/// onBannerClick.
			/// </summary>
			IntPtr id_onBannersShow_Ljava_util_List_;
			public unsafe void OnBannersShow (global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0)
			{
				if (id_onBannersShow_Ljava_util_List_ == IntPtr.Zero)
					id_onBannersShow_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBannersShow", "(Ljava/util/List;)V");
				// ToLocalJniHandle produces a Java List for p0 as a new local reference.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onBannersShow_Ljava_util_List_, __args);
				// Deleting that local reference after the call keeps repeated calls from filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Reports the wrapped object's own class, held per instance, rather than the interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAppwallAdViewListenerInvoker); }
			}

		}
	}
}
