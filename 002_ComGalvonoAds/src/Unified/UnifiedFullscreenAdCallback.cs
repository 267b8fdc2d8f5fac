/*
 * Binds the Java fullscreen ad callback class as an abstract managed peer with four notifications:
 * closed, finished, loaded and shown. Each has a lazily cached delegate and a static native entry
 * point that Java reaches through the Register attribute. That entry point looks up the managed
 * peer from the raw this handle and calls the matching abstract override. None of these callbacks
 * carries arguments, so a single marshalling delegate type serves all four, taking only the
 * environment and object handles. As in the other peers, a Java object is created only when the
 * handle is still zero.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedFullscreenAdCallback", DoNotGenerateAcw=true)]
public abstract class UnifiedFullscreenAdCallback : global::Com.Galvono.Ads.Unified.UnifiedAdCallback
{
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedFullscreenAdCallback", typeof (UnifiedFullscreenAdCallback));

	internal new	static	IntPtr	class_ref {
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

	protected UnifiedFullscreenAdCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/constructor[@name='UnifiedFullscreenAdCallback' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe UnifiedFullscreenAdCallback ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A subclass constructor may already have set the handle; returning keeps a second Java
		// object from being made.
		if (Handle != IntPtr.Zero)
			return;

		// Creation order is allocate, bind the handle to this peer, then run the Java ()V
		// constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdClosed' and count(parameter)=0]"
	[Register ("onAdClosed", "()V", "GetOnAdClosedHandler")]
	public abstract void OnAdClosed ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdFinished' and count(parameter)=0]"
	[Register ("onAdFinished", "()V", "GetOnAdFinishedHandler")]
	public abstract void OnAdFinished ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdLoaded' and count(parameter)=0]"
	[Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler")]
	public abstract void OnAdLoaded ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAdCallback']/method[@name='onAdShown' and count(parameter)=0]"
	[Register ("onAdShown", "()V", "GetOnAdShownHandler")]
	public abstract void OnAdShown ();

	/// <summary>
	/// Each cb_ field is filled on the first request for its handler and then reused; the four
	/// fields are independent of each other.
	/// </summary>
	static Delegate cb_onAdClosed;
#pragma warning disable 0169
	static Delegate GetOnAdClosedHandler ()
	{
		if (cb_onAdClosed == null)
			cb_onAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdClosed);
		return cb_onAdClosed;
	}

	/// <summary>
	/// Peer lookup uses DoNotTransfer because the this reference is owned by the Java caller.
	/// </summary>
	static void n_OnAdClosed (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAdClosed ();
	}
#pragma warning restore 0169

	static Delegate cb_onAdFinished;
#pragma warning disable 0169
	static Delegate GetOnAdFinishedHandler ()
	{
		if (cb_onAdFinished == null)
			cb_onAdFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdFinished);
		return cb_onAdFinished;
	}

	/// <summary>
	/// Same dispatch path for onAdFinished: resolve the peer, then call the abstract override.
	/// </summary>
	static void n_OnAdFinished (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAdFinished ();
	}
#pragma warning restore 0169

	static Delegate cb_onAdLoaded;
#pragma warning disable 0169
	static Delegate GetOnAdLoadedHandler ()
	{
		if (cb_onAdLoaded == null)
			cb_onAdLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdLoaded);
		return cb_onAdLoaded;
	}

	/// <summary>
	/// Unlike the banner callback's onAdLoaded, this one has signature ()V and carries no view or
	/// size.
	/// </summary>
	static void n_OnAdLoaded (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAdLoaded ();
	}
#pragma warning restore 0169

	static Delegate cb_onAdShown;
#pragma warning disable 0169
	static Delegate GetOnAdShownHandler ()
	{
		if (cb_onAdShown == null)
			cb_onAdShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdShown);
		return cb_onAdShown;
	}

	/// <summary>
	/// Resolves the peer and forwards the shown notification to the override.
	/// </summary>
	static void n_OnAdShown (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedFullscreenAdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAdShown ();
	}
#pragma warning restore 0169

}
}
