/*
 * Ad handling goes through static calls on the Galvono SDK, always against
 * Core.EngineActivity.Activity. Initialize registers three callback objects and requests
 * permissions. It turns on auto-caching for banner, interstitial and rewarded video, then starts
 * the SDK with all three types. The show methods for interstitial and rewarded video check
 * IsLoaded first and do nothing when no ad is ready. Each callback object holds this wrapper and
 * forwards just three SDK notifications to the wrapper's events: banner loaded, interstitial
 * closed, and rewarded video closed with its finished flag. Those events can fire only after
 * Initialize has registered the callback objects.
 */
using Android.App;
using Android.Runtime;
using Com.Galvono.Ads;
using Com.Galvono.Ads.Utils.PermissionsHelper;
using Java.Lang;
using System;
using XCraft.Craft.Controllers.Advertising.Contracts;

namespace XCraft.Craft.Controllers.Advertising
{
    /// <summary>
    /// Adapts the Galvono SDK to IAdvertisingWrapper and surfaces its banner load and ad close
    /// callbacks as .NET events.
    /// </summary>
    public class GalvonoWrapper : IAdvertisingWrapper
    {
        /// <summary>
        /// Banner loaded
        /// </summary>
        public event Action BannerDidLoad;

        /// <summary>
        /// Interstitial ads closed
        /// </summary>
        public event Action InterstitialClosed;

        /// <summary>
        /// Rewarded video closed
        /// </summary>
        public event Action<bool> RewardedVideoClosed;

        public void Initialize()
        {
            // The activity is read once, so the permission request and Initialize receive the same
            // instance.
            var activity = Core.EngineActivity.Activity;

            // Callbacks and caching are configured before Galvono.Initialize, so the first load
            // and close events already reach the handlers.
            Galvono.SetSmartBanners(true);
            // Each callback object is given this wrapper so that SDK callbacks can raise its
            // events; nested classes may invoke the outer class's event fields.
            Galvono.SetBannerCallbacks(new BannerCallbacks(this));
            Galvono.SetInterstitialCallbacks(new InterstitialCallbacks(this));
            Galvono.SetRewardedVideoCallbacks(new RewardedVideoCallbacks(this));
            Galvono.RequestAndroidMPermissions(activity, new GalvonoPermissionCallbacks());
            Galvono.SetTesting(false);
            // Auto-caching is on for all three ad types, and nothing in this class requests ads
            // itself, so the IsLoaded checks depend on the SDK filling its own cache.
            Galvono.SetAutoCache(Galvono.Banner, true);
            Galvono.SetAutoCache(Galvono.Interstitial, true);
            Galvono.SetAutoCache(Galvono.RewardedVideo, true);
            // The ad type flags are combined with bitwise OR, so one call enables banner,
            // interstitial and rewarded video together.
            Galvono.Initialize(activity,
                "YOUR_GALVONO_APP_KEY",
                Galvono.Banner | Galvono.Interstitial | Galvono.RewardedVideo
            );
        }

        public bool BannerIsLoaded()
        {
            // This uses the BannerTop placement, the same one BannerShow uses, so the check and
            // the show refer to the same banner position.
            return Galvono.IsLoaded(Galvono.BannerTop);
        }

        public void BannerShow()
        {
            // This shows without a loaded check, so a caller can first check BannerIsLoaded or
            // wait for BannerDidLoad.
            Galvono.Show(Core.EngineActivity.Activity, Galvono.BannerTop);
        }

        public void ShowRewardedVideo()
        {
            // When no rewarded video is cached, this returns without showing anything and without
            // notifying the caller.
            if (IsRewardedVideoReady)
                Galvono.Show(Core.EngineActivity.Activity, Galvono.RewardedVideo);
        }

        public void ShowInterstitial()
        {
            // When no interstitial is loaded, this returns without showing anything.
            if (Galvono.IsLoaded(Galvono.Interstitial))
                Galvono.Show(Core.EngineActivity.Activity, Galvono.Interstitial);
        }

        /// <summary>
        /// The SDK is queried on every access, so no readiness value is stored in the wrapper.
        /// </summary>
        public bool IsRewardedVideoReady => Galvono.IsLoaded(Galvono.RewardedVideo);

        public void StartTestActivity()
        {
            Galvono.StartTestActivity(Core.EngineActivity.Activity);
        }

        /// <summary>
        /// These callbacks derive from Java.Lang.Object so they can implement the SDK's Java
        /// callback interface and be called from the Java side.
        /// </summary>
        private class BannerCallbacks : Java.Lang.Object, IBannerCallbacks
        {
            private readonly GalvonoWrapper _galvonoWrapper;

            public BannerCallbacks(GalvonoWrapper galvonoWrapper)
            {
                _galvonoWrapper = galvonoWrapper;
            }

            public void OnBannerClicked()
            {
            }

            public void OnBannerExpired()
            {
            }

            public void OnBannerFailedToLoad()
            {
            }

            /// <summary>
            /// The height and isPrecache arguments are ignored, so BannerDidLoad fires for every
            /// load notification, including precache loads.
            /// </summary>
            public void OnBannerLoaded(int height, bool isPrecache)
            {
                // The null-conditional call means nothing happens when there are no subscribers.
                _galvonoWrapper.BannerDidLoad?.Invoke();
            }

            public void OnBannerShowFailed()
            {
            }

            public void OnBannerShown()
            {
            }
        }

        private class InterstitialCallbacks : Java.Lang.Object, IInterstitialCallbacks
        {
            private readonly GalvonoWrapper _galvonoWrapper;

            public InterstitialCallbacks(GalvonoWrapper galvonoWrapper)
            {
                _galvonoWrapper = galvonoWrapper;
            }

            public void OnInterstitialClicked()
            {
            }

            public void OnInterstitialClosed()
            {
                _galvonoWrapper.InterstitialClosed?.Invoke();
            }

            public void OnInterstitialExpired()
            {
            }

            public void OnInterstitialFailedToLoad()
            {
            }

            public void OnInterstitialLoaded(bool p0)
            {
            }

            public void OnInterstitialShowFailed()
            {
            }

            public void OnInterstitialShown()
            {
            }
        }

        private class RewardedVideoCallbacks : Java.Lang.Object, IRewardedVideoCallbacks
        {
            private readonly GalvonoWrapper _galvonoWrapper;

            public RewardedVideoCallbacks(GalvonoWrapper galvonoWrapper)
            {
                _galvonoWrapper = galvonoWrapper;
            }

            public void OnRewardedVideoClicked()
            {
            }

            /// <summary>
            /// The finished flag is passed to subscribers unchanged.
            /// </summary>
            public void OnRewardedVideoClosed(bool finished)
            {
                _galvonoWrapper.RewardedVideoClosed?.Invoke(finished);
            }

            public void OnRewardedVideoExpired()
            {
            }

            public void OnRewardedVideoFailedToLoad()
            {
            }

            /// <summary>
            /// This does nothing, so the flag on RewardedVideoClosed is the only completion signal
            /// subscribers receive.
            /// </summary>
            public void OnRewardedVideoFinished(double p0, string p1)
            {
            }

            public void OnRewardedVideoLoaded(bool p0)
            {
            }

            public void OnRewardedVideoShowFailed()
            {
            }

            public void OnRewardedVideoShown()
            {
            }
        }
    }
}
