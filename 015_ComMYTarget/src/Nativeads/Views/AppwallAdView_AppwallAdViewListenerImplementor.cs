/*
 * Bridges Java listener callbacks to the BannerClick and BannersShow events of AppwallAdView. One
 * implementor holds one handler field per event and passes its stored sender to each handler.
 * __IsEmpty tells the event removers when the Java listener can be cleared.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.MY.Target.Nativeads.Views
{
	public partial class AppwallAdView {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallAdViewListener']"
		[global::Android.Runtime.Register ("mono/com/my/target/nativeads/views/AppwallAdView_AppwallAdViewListenerImplementor")]
		internal sealed partial class IAppwallAdViewListenerImplementor : global::Java.Lang.Object, IAppwallAdViewListener {
			/// <summary>
			/// The AppwallAdView that created this implementor, reported to handlers as the sender.
			/// </summary>
			object sender;

			public EventHandler<BannerClickEventArgs> OnBannerClickHandler;
			public EventHandler<BannersShowEventArgs> OnBannersShowHandler;

			/// <summary>
			/// Creates the Java peer of the class registered under the mono/ name before the sender
			/// is stored.
			/// </summary>
			public IAppwallAdViewListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/my/target/nativeads/views/AppwallAdView_AppwallAdViewListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnBannerClick (global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0)
			{
				// Copying the handler to a local first means that a handler removed between the
				// null check and the call cannot cause a call on null.
				var __h = OnBannerClickHandler;
				if (__h != null)
					__h (sender, new BannerClickEventArgs (p0));
			}
			#pragma warning disable 0169
			public void OnBannersShow (global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0)
			{
				var __h = OnBannersShowHandler;
				if (__h != null)
					__h (sender, new BannersShowEventArgs (p0));
			}
			#pragma warning restore 0169
			/// <summary>
			/// True only when both handler fields are null. The remove accessors use it to decide
			/// when to clear the listener.
			/// </summary>
			internal static bool __IsEmpty (IAppwallAdViewListenerImplementor value)
			{
				return value.OnBannerClickHandler == null && value.OnBannersShowHandler == null;
			}
		}
	}
}
