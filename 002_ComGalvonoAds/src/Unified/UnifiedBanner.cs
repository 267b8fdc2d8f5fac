/*
 * Makes a Java banner ad class usable from managed code as an abstract peer. Managed reads and
 * writes of RefreshOnRotate call the Java isRefreshOnRotate and setRefreshOnRotate methods. When
 * Java calls those methods on an object subclassed in C#, the registered handlers route the call
 * back into the managed property. The static _members table, keyed by the Java class name, backs
 * the class reference, the threshold members and every JNI call here. The parameterless
 * constructor creates a Java object only when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified {
// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBanner']"
[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedBanner", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"NetworkRequestParams"})]
public abstract class UnifiedBanner : global::Com.Galvono.Ads.Unified.UnifiedViewAd
{
	// One peer-member cache per type; its Java class name must match the Register attribute or
	// method lookups fail at run time.
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedBanner", typeof (UnifiedBanner));

	internal new	static	IntPtr	class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// Together with ThresholdType, this tells the runtime which type's Java class the virtual and
	// non-virtual dispatch decisions are measured against.
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Wraps an existing Java object; transfer decides whether this peer takes over the JNI
	// reference.
	protected UnifiedBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedBanner']/constructor[@name='UnifiedBanner' and count(parameter)=0]"
	[Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe UnifiedBanner ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A derived constructor may already have attached a Java object; returning here keeps a
		// second one from being created.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance produces the Java object for the runtime type, SetHandle binds it to
		// this peer and takes over the local reference, and FinishCreateInstance completes
		// construction with the ()V constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Built on the first request for the handler and reused afterwards, so the marshalling
	// delegate is created only once.
	static Delegate cb_isRefreshOnRotate;
#pragma warning disable 0169
	static Delegate GetIsRefreshOnRotateHandler ()
	{
		if (cb_isRefreshOnRotate == null)
			cb_isRefreshOnRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRefreshOnRotate);
		return cb_isRefreshOnRotate;
	}

	// Entry point when Java calls isRefreshOnRotate. It resolves the managed peer without taking
	// ownership of the reference and returns the property, so Java sees a C# override's value.
	static bool n_IsRefreshOnRotate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galvono.Ads.Unified.UnifiedBanner __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RefreshOnRotate;
	}
#pragma warning restore 0169

	static Delegate cb_setRefreshOnRotate_Z;
#pragma warning disable 0169
	static Delegate GetSetRefreshOnRotate_ZHandler ()
	{
		if (cb_setRefreshOnRotate_Z == null)
			cb_setRefreshOnRotate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRefreshOnRotate_Z);
		return cb_setRefreshOnRotate_Z;
	}

	// Entry point when Java calls setRefreshOnRotate; the Java boolean arrives as p0 and is stored
	// through the managed property.
	static void n_SetRefreshOnRotate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Galvono.Ads.Unified.UnifiedBanner __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RefreshOnRotate = p0;
	}
#pragma warning restore 0169

	public virtual unsafe bool RefreshOnRotate {
		[Register ("isRefreshOnRotate", "()Z", "GetIsRefreshOnRotateHandler")]
		get {
			// Calls the Java virtual method, so an override of isRefreshOnRotate on the Java side
			// is the one that answers.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRefreshOnRotate.()Z", this, null);
		}
		[Register ("setRefreshOnRotate", "(Z)V", "GetSetRefreshOnRotate_ZHandler")]
		set {
			// A one-slot argument buffer on the stack carries the bool into the JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRefreshOnRotate.(Z)V", this, __args);
		}
	}

}
}
