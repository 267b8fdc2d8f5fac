/*
 * Adapts Java listener callbacks for MRAID interstitials into .NET EventHandler calls. The class
 * is a Java peer, so Java code can hold and call it as an IMRAIDInterstitialListener. Each of the
 * four interface methods wraps the given MRAIDInterstitial in its own EventArgs type and raises
 * the matching handler field, passing the sender captured at construction. __IsEmpty reports
 * whether any handler is still attached.
 */
using System;
using Android.Runtime;
using Android.Webkit;
using Com.Zenmedex.Iab.Mraid;

namespace Com.Zenmedex.Iab.Mraid {
    /// <summary>
    /// The Java class name here is the same string passed to StartCreateInstance below, so the two
    /// have to stay in step.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/zenmedex/iab/mraid/MRAIDInterstitialListenerImplementor")]
    sealed class IMRAIDInterstitialListenerImplementor : global::Java.Lang.Object, global::Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListener {

        /// <summary>
        /// This is passed as the first argument to every handler, so subscribers see this object
        /// rather than the implementor.
        /// </summary>
        private Object sender;
        /// <summary>
        /// These are plain public delegate fields, not events, so callers can replace or clear them
        /// directly; a null field makes that callback do nothing.
        /// </summary>
        public EventHandler<MraidInterstitialHideEventArgs> MraidInterstitialHideHandler;
        public EventHandler<MraidInterstitialLoadedEventArgs> MraidInterstitialLoadedHandler;
        public EventHandler<MraidInterstitialNoFillEventArgs> MraidInterstitialNoFillHandler;
        public EventHandler<MraidInterstitialShowEventArgs> MraidInterstitialShowHandler;

        /// <summary>
        /// The base call creates the Java object through its no-argument "()V" constructor, and
        /// TransferLocalRef hands that local reference to this wrapper; FinishCreateInstance then
        /// completes construction with the same signature.
        /// </summary>
        public IMRAIDInterstitialListenerImplementor (Object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenmedex/iab/mraid/MRAIDInterstitialListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }


        public void MraidInterstitialHide (Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0)
        {
            // Copying the field to a local first means the null check and the call use the same
            // delegate, even if the field is cleared in between.
            var handler = MraidInterstitialHideHandler;
            if (handler != null)
                handler (this.sender, new MraidInterstitialHideEventArgs (p0));
        }
        public void MraidInterstitialLoaded (Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0)
        {
            var handler = MraidInterstitialLoadedHandler;
            if (handler != null)
                handler (this.sender, new MraidInterstitialLoadedEventArgs (p0));
        }
        public void MraidInterstitialNoFill (Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0)
        {
            var handler = MraidInterstitialNoFillHandler;
            if (handler != null)
                handler (this.sender, new MraidInterstitialNoFillEventArgs (p0));
        }
        public void MraidInterstitialShow (Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0)
        {
            var handler = MraidInterstitialShowHandler;
            if (handler != null)
                handler (this.sender, new MraidInterstitialShowEventArgs (p0));
        }
        /// <summary>
        /// This returns true only when all four handler fields are null; it never checks sender.
        /// </summary>
        internal static bool __IsEmpty (IMRAIDInterstitialListenerImplementor value)
        {
            return value.MraidInterstitialHideHandler == null && value.MraidInterstitialLoadedHandler == null && value.MraidInterstitialNoFillHandler == null && value.MraidInterstitialShowHandler == null;
        }
    }
}
