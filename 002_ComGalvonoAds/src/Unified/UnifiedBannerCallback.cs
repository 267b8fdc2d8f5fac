/*
 * Binds the Java banner ad callback class as an abstract managed peer that C# code subclasses to
 * receive load notifications. When Java invokes onAdLoaded with a View and two ints on such an
 * object, the registered handler finds the managed peer. It then wraps the view handle as a
 * managed View and calls the abstract OnAdLoaded override. As in the other peers, _members is
 * keyed by the Java class name and serves the class reference and threshold members. The
 * parameterless constructor builds a Java object only if no handle exists yet.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedBannerCallback", DoNotGenerateAcw=true)]
public abstract class UnifiedBannerCallback : global::Com.Galvono.Ads.Unified.UnifiedViewAdCallback
{
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedBannerCallback", typeof (UnifiedBannerCallback));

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

	protected UnifiedBannerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/constructor[@name='UnifiedBannerCallback' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe UnifiedBannerCallback ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a subclass constructor has already attached a Java object.
		if (Handle != IntPtr.Zero)
			return;

		// Allocation, binding of the handle to this peer, and the ()V constructor call happen in
		// that order.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Filled on the first handler request and reused for later registrations.
	/// </summary>
	static Delegate cb_onAdLoaded_Landroid_view_View_II;
#pragma warning disable 0169
	static Delegate GetOnAdLoaded_Landroid_view_View_IIHandler ()
	{
		if (cb_onAdLoaded_Landroid_view_View_II == null)
			cb_onAdLoaded_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnAdLoaded_Landroid_view_View_II);
		return cb_onAdLoaded_Landroid_view_View_II;
	}

	/// <summary>
	/// Native callback target; the view arrives as a raw handle and the two ints are passed through
	/// unchanged.
	/// </summary>
	static void n_OnAdLoaded_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Galvono.Ads.Unified.UnifiedBannerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedBannerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer because the reference belongs to the Java caller. A zero handle yields a
		// null View, which the override must accept.
		global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnAdLoaded (p0, p1, p2);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBannerCallback']/method[@name='onAdLoaded' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("onAdLoaded", "(Landroid/view/View;II)V", "GetOnAdLoaded_Landroid_view_View_IIHandler")]
	public abstract void OnAdLoaded (global::Android.Views.View? p0, int p1, int p2);

}
}
