/*
 * Event data for an app state change. It holds the Activity, AppState and flag passed to
 * onAppStateChanged and exposes them read-only as P0, P1 and P2.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvono.Ads.Unified {
    public  class UnifiedAppStateChangeEventArgs : global::System.EventArgs {

        private Android.App.Activity p0;
        private Com.Galvono.Ads.Utils.App.AppState p1;
        /// <summary>
        /// Set once in the constructor, and no member changes it afterwards.
        /// </summary>
        private bool p2;

        public UnifiedAppStateChangeEventArgs (Android.App.Activity p0, Com.Galvono.Ads.Utils.App.AppState p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public Android.App.Activity P0 {
            get { return p0; }
        }

        public Com.Galvono.Ads.Utils.App.AppState P1 {
            get { return p1; }
        }

        public bool P2 {
            get { return p2; }
        }
    }
}
