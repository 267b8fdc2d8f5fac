/*
 * Event data for a successful click track, carrying the JSONObject from the Java callback as P0.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvono.Ads.Unified {
    public  class TrackSuccessEventArgs : global::System.EventArgs {

        private Org.Json.JSONObject p0;

        public TrackSuccessEventArgs (Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0 {
            get { return p0; }
        }
    }
}
