/*
 * Defines immutable EventArgs types for the MRAID native-feature callbacks: phone call, calendar
 * event, browser, video, SMS and picture storing. Each constructor stores its arguments in private
 * fields, and get-only properties expose them unchanged, so the values are fixed once the object
 * is created.
 */
#region Event Args

namespace Com.Zenmedex.Iab.Mraid {
    using System;
    using Android.App;
    using Android.Content;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Android.OS;
    using Android.Webkit;

    /// <summary>
    /// Holds the one string passed to the phone-call callback; it is not checked, so null or empty
    /// is returned from P0 exactly as given.
    /// </summary>
    public class MraidNativeFeatureCallTelEventArgs : global::System.EventArgs {

        public MraidNativeFeatureCallTelEventArgs (string p0)
        {
            this.p0 = p0;
        }

        /// <summary>
        /// This field is set only in the constructor, and P0 has no setter.
        /// </summary>
        private string p0;
        public string P0 {
            get { return p0; }
        }
    }

    public class MraidNativeFeatureCreateCalendarEventEventArgs : global::System.EventArgs {

        public MraidNativeFeatureCreateCalendarEventEventArgs (string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }

    public class MraidNativeFeatureOpenBrowserEventArgs : global::System.EventArgs {

        /// <summary>
        /// This is the only type here with two values, a string and the WebView from the callback,
        /// and both are stored without checks.
        /// </summary>
        public MraidNativeFeatureOpenBrowserEventArgs (string p0, global::Android.Webkit.WebView p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }

        private global::Android.Webkit.WebView p1;
        public global::Android.Webkit.WebView P1 {
            get { return p1; }
        }
    }

    public class MraidNativeFeaturePlayVideoEventArgs : global::System.EventArgs {

        public MraidNativeFeaturePlayVideoEventArgs (string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// This type stores a single unchecked string for the SMS callback, in the same way as the
    /// phone-call type.
    /// </summary>
    public class MraidNativeFeatureSendSmsEventArgs : global::System.EventArgs {

        public MraidNativeFeatureSendSmsEventArgs (string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// This type stores a single unchecked string for the picture-storing callback, in the same way
    /// as the other single-value types.
    /// </summary>
    public class MraidNativeFeatureStorePictureEventArgs : global::System.EventArgs {

        public MraidNativeFeatureStorePictureEventArgs (string p0)
        {
            this.p0 = p0;
        }

        private string p0;
        public string P0 {
            get { return p0; }
        }
    }
}
#endregion
