/*
 * Exposes a Java fullscreen ad class as an abstract managed peer whose subclasses implement Show.
 * When Java calls show with an Activity and a fullscreen callback on a managed subclass, the
 * registered handler resolves the peer. It wraps both handles without taking ownership and passes
 * them to the Show override. The shared _members table, keyed by the Java class name, backs the
 * class reference and threshold members. The parameterless constructor creates the Java object
 * only when no handle is present.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedFullscreenAd", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"UnifiedAdParamsType extends com.galvono.ads.unified.UnifiedFullscreenAdParams", "UnifiedAdCallbackType extends com.galvono.ads.unified.UnifiedFullscreenAdCallback", "NetworkRequestParams"})]
public abstract class UnifiedFullscreenAd : global::Com.Galvono.Ads.Unified.UnifiedAd
{
	// A per-type member cache; the Java generic parameters on the class do not appear in managed
	// signatures, which use Java.Lang.Object instead.
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedFullscreenAd", typeof (UnifiedFullscreenAd));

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

	protected UnifiedFullscreenAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']/constructor[@name='UnifiedFullscreenAd' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe UnifiedFullscreenAd ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a derived constructor has already created the Java object.
		if (Handle != IntPtr.Zero)
			return;

		// Allocates the Java object for the runtime type, binds it to this peer, then runs the ()V
		// constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Built once on the first handler request and reused afterwards.
	static Delegate cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_;
#pragma warning disable 0169
	static Delegate GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler ()
	{
		if (cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_ == null)
			cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_);
		return cb_show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_;
	}

	// Called from Java with both arguments as raw handles; a zero handle for either becomes a null
	// managed argument.
	static void n_Show_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Galvono.Ads.Unified.UnifiedFullscreenAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedFullscreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer because both references belong to the Java caller, and the wrappers must
		// not release them.
		global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The callback reaches Show typed as Java.Lang.Object, so an override that needs
		// UnifiedFullscreenAdCallback members must convert it, for example with JavaCast.
		__this.Show (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedFullscreenAd']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvono.ads.unified.UnifiedFullscreenAdCallback']]"
	[Register ("show", "(Landroid/app/Activity;Lcom/galvono/ads/unified/UnifiedFullscreenAdCallback;)V", "GetShow_Landroid_app_Activity_Lcom_galvono_ads_unified_UnifiedFullscreenAdCallback_Handler")]
	public abstract void Show (global::Android.App.Activity? p0, global::Java.Lang.Object? p1);

}
}
