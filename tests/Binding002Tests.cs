using System;
using Android.App;
using Android.Runtime;
using Com.Galvono.Ads;
using Java.Interop;
using Xunit;

namespace Tests {
	/// <summary>Part 002 as 017's GalvonoWrapper calls it: the test writes the Java side of com.galvono.ads.Galvono
	/// that records what reached it; isLoaded/show keep the plain answer (an ad never fills).</summary>
	public class Binding002Tests {
		class BannerCallbacks : Java.Lang.Object, IBannerCallbacks {
			public void OnBannerClicked () {}
			public void OnBannerExpired () {}
			public void OnBannerFailedToLoad () {}
			public void OnBannerLoaded (int height, bool isPrecache) {}
			public void OnBannerShowFailed () {}
			public void OnBannerShown () {}
		}

		[Fact]
		public void InitializeWithCallbacksReachesJavaAndUnfilledAdIsNotShown ()
		{
			const string cls = "com/galvono/ads/Galvono";
			IntPtr callbacks = IntPtr.Zero, initActivity = IntPtr.Zero;
			string appKey = null;
			int adTypes = 0, shownType = 0;
			JavaVM.Register (cls, "setBannerCallbacks.(Lcom/galvono/ads/BannerCallbacks;)V", (self, args) => { callbacks = args [0].L; return null; });
			JavaVM.Register (cls, "initialize.(Landroid/app/Activity;Ljava/lang/String;I)V", (self, args) => {
				initActivity = args [0].L;
				appKey = JNIEnv.GetString (args [1].L, JniHandleOwnership.DoNotTransfer);
				adTypes = args [2].I;
				return null;
			});
			JavaVM.Register (cls, "show.(Landroid/app/Activity;I)Z", (self, args) => { shownType = args [1].I; return null; });
			var activity = new Activity ();
			var banner = new BannerCallbacks ();

			Galvono.SetBannerCallbacks (banner);
			Galvono.Initialize (activity, "app-key", Galvono.Banner | Galvono.Interstitial | Galvono.RewardedVideo);
			bool loaded = Galvono.IsLoaded (Galvono.BannerTop);
			bool shown = Galvono.Show (activity, Galvono.BannerTop);

			Assert.Same (banner, Java.Lang.Object.GetObject<IBannerCallbacks> (callbacks, JniHandleOwnership.DoNotTransfer));
			Assert.Equal (activity.Handle, initActivity);
			Assert.Equal ("app-key", appKey);
			Assert.Equal (Galvono.Banner | Galvono.Interstitial | Galvono.RewardedVideo, adTypes);
			Assert.Equal (Galvono.BannerTop, shownType);
			Assert.False (loaded);
			Assert.False (shown);
		}
	}
}
