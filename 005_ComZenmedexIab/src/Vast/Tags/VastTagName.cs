/*
 * Holds tag names as compile-time string constants. Each RegisterAttribute pairs a constant with
 * the Java static field name it mirrors. Because these are C# const values, reading them makes no
 * JNI call and their text is compiled into every caller. The JNI plumbing at the end only lets the
 * Java class itself be wrapped or created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
    [global::Android.Runtime.Register("com/zenmedex/iab/vast/tags/VastTagName", DoNotGenerateAcw=true)]
    public partial class VastTagName : global::Java.Lang.Object {

        /// <summary>
        /// Ad and AdParameters share a prefix, so code that tells tags apart must compare whole
        /// names, not beginnings.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("AD")]
        public const string Ad = (string) "Ad";
        [global::Android.Runtime.RegisterAttribute ("AD_PARAMETERS")]
        public const string AdParameters = (string) "AdParameters";
        [global::Android.Runtime.RegisterAttribute ("AD_SYSTEM")]
        public const string AdSystem = (string) "AdSystem";

        /// <summary>
        /// Paired with AssetsColor below. The two differ only by the Background part, so an exact
        /// comparison is needed to tell them apart.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("ASSETS_BACKGROUND_COLOR")]
        public const string AssetsBackgroundColor = (string) "AssetsBackgroundColor";
        [global::Android.Runtime.RegisterAttribute ("ASSETS_COLOR")]
        public const string AssetsColor = (string) "AssetsColor";
        [global::Android.Runtime.RegisterAttribute ("CLICK_THROUGH")]
        public const string ClickThrough = (string) "ClickThrough";
        [global::Android.Runtime.RegisterAttribute ("CLICK_TRACKING")]
        public const string ClickTracking = (string) "ClickTracking";
        /// <summary>
        /// The X/Y pairs for Close, Cta and Mute each carry their axis as the final letter before
        /// Position.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("CLOSE_X_POSITION")]
        public const string CloseXPosition = (string) "CloseXPosition";
        [global::Android.Runtime.RegisterAttribute ("CLOSE_Y_POSITION")]
        public const string CloseYPosition = (string) "CloseYPosition";
        /// <summary>
        /// Companion, CompanionAds and the Companion-prefixed names below all begin with the same
        /// word, so a prefix test would match several of them.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("COMPANION")]
        public const string Companion = (string) "Companion";
        [global::Android.Runtime.RegisterAttribute ("COMPANION_ADS")]
        public const string CompanionAds = (string) "CompanionAds";
        [global::Android.Runtime.RegisterAttribute ("COMPANION_CLICK_THROUGH")]
        public const string CompanionClickThrough = (string) "CompanionClickThrough";
        [global::Android.Runtime.RegisterAttribute ("COMPANION_CLICK_TRACKING")]
        public const string CompanionClickTracking = (string) "CompanionClickTracking";
        [global::Android.Runtime.RegisterAttribute ("COMPANION_CLOSE_TIME")]
        public const string CompanionCloseTime = (string) "CompanionCloseTime";

        /// <summary>
        /// Creative and Creatives, like Extension/Extensions and MediaFile/MediaFiles further down,
        /// differ only by a trailing s, so singular and plural tags are told apart only by exact
        /// matching.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("CREATIVE")]
        public const string Creative = (string) "Creative";
        [global::Android.Runtime.RegisterAttribute ("CREATIVES")]
        public const string Creatives = (string) "Creatives";
        [global::Android.Runtime.RegisterAttribute ("CTA_TEXT")]
        public const string CtaText = (string) "CtaText";
        [global::Android.Runtime.RegisterAttribute ("CTA_X_POSITION")]
        public const string CtaXPosition = (string) "CtaXPosition";
        [global::Android.Runtime.RegisterAttribute ("CTA_Y_POSITION")]
        public const string CtaYPosition = (string) "CtaYPosition";
        [global::Android.Runtime.RegisterAttribute ("CUSTOM_CLICK")]
        public const string CustomClick = (string) "CustomClick";

        [global::Android.Runtime.RegisterAttribute ("DURATION")]
        public const string Duration = (string) "Duration";

        [global::Android.Runtime.RegisterAttribute ("ERROR")]
        public const string Error = (string) "Error";
        [global::Android.Runtime.RegisterAttribute ("EXTENSION")]
        public const string Extension = (string) "Extension";
        [global::Android.Runtime.RegisterAttribute ("EXTENSIONS")]
        public const string Extensions = (string) "Extensions";

        /// <summary>
        /// The value is spelled HTMLResource in capitals while the member is HtmlResource. Anything
        /// that compares with this tag must use the constant's value, not the member name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("HTML_RESOURCE")]
        public const string HtmlResource = (string) "HTMLResource";

        [global::Android.Runtime.RegisterAttribute ("IMPRESSION")]
        public const string Impression = (string) "Impression";
        [global::Android.Runtime.RegisterAttribute ("IN_LINE")]
        public const string InLine = (string) "InLine";
        /// <summary>
        /// The value keeps a capital F (IFrameResource), and its Java field is I_FRAME_RESOURCE.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("I_FRAME_RESOURCE")]
        public const string IFrameResource = (string) "IFrameResource";

        [global::Android.Runtime.RegisterAttribute ("LINEAR")]
        public const string Linear = (string) "Linear";

        [global::Android.Runtime.RegisterAttribute ("MEDIA_FILE")]
        public const string MediaFile = (string) "MediaFile";
        [global::Android.Runtime.RegisterAttribute ("MEDIA_FILES")]
        public const string MediaFiles = (string) "MediaFiles";
        [global::Android.Runtime.RegisterAttribute ("MUTE_X_POSITION")]
        public const string MuteXPosition = (string) "MuteXPosition";
        [global::Android.Runtime.RegisterAttribute ("MUTE_Y_POSITION")]
        public const string MuteYPosition = (string) "MuteYPosition";

        /// <summary>
        /// The four Show-prefixed names form a group of their own, separate from the position pairs
        /// above.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("SHOW_COMPANION")]
        public const string ShowCompanion = (string) "ShowCompanion";
        [global::Android.Runtime.RegisterAttribute ("SHOW_CTA")]
        public const string ShowCta = (string) "ShowCta";
        [global::Android.Runtime.RegisterAttribute ("SHOW_MUTE")]
        public const string ShowMute = (string) "ShowMute";
        [global::Android.Runtime.RegisterAttribute ("SHOW_PROGRESS")]
        public const string ShowProgress = (string) "ShowProgress";

        [global::Android.Runtime.RegisterAttribute ("STATIC_RESOURCE")]
        public const string StaticResource = (string) "StaticResource";

        /// <summary>
        /// Tracking is also the start of TrackingEvents, so it needs the same exact matching as the
        /// singular/plural pairs.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("TRACKING")]
        public const string Tracking = (string) "Tracking";
        [global::Android.Runtime.RegisterAttribute ("TRACKING_EVENTS")]
        public const string TrackingEvents = (string) "TrackingEvents";

        /// <summary>
        /// The values VAST and VASTAdTagURI use upper-case letters that the C# names Vast and
        /// VastAdTagUri do not. As with HTMLResource, matching relies on the value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("VAST")]
        public const string Vast = (string) "VAST";
        [global::Android.Runtime.RegisterAttribute ("VAST_AD_TAG_URI")]
        public const string VastAdTagUri = (string) "VASTAdTagURI";
        [global::Android.Runtime.RegisterAttribute ("VIDEO_CLICKABLE")]
        public const string VideoClickable = (string) "VideoClickable";
        [global::Android.Runtime.RegisterAttribute ("VIDEO_CLICKS")]
        public const string VideoClicks = (string) "VideoClicks";

        [global::Android.Runtime.RegisterAttribute ("WRAPPER")]
        public const string Wrapper = (string) "Wrapper";
        /// <summary>
        /// None of the constants above use this table. It serves only the wrapping constructor and
        /// the parameterless constructor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VastTagName", typeof (VastTagName));
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VastTagName); }
        }

        /// <summary>
        /// Used when Java hands back a VastTagName instance that has no managed wrapper yet.
        /// </summary>
        protected VastTagName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe VastTagName () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passes null because "()V" takes no arguments. The finally block is empty because
                // there is no argument that must stay alive.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
